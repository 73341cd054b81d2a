/*
 * Turns a FumiInfo's distance into an angle ratio. A base falloff peaks at 0.6 over a fixed range.
 * When a target mech is set, or a target object outranges the fixed range, a second falloff peaks
 * at 0.25 over a possibly wider range. The larger of the two is kept.
 */
using System;
using ValleRa.Math;

namespace ValleRa
{
	public class FumiParam
	{
		private const float BASE_FUMI_ANGLE_RATIO = 0.6f;

		private const float MAX_FUMI_ANGLE_RATIO_DEPARTED = 0.25f;

		private const float MIN_FUMI_ANGLE_RATIO = 0.15f;

		private Mech m_departMech;

		public FumiParam(Mech departMechFromMe)
		{
			m_departMech = departMechFromMe;
		}

		public float GetAngleRatio(FumiInfo fumi)
		{
			float result = 0f;
			float num = 0f;
			float num2 = 0f;
			// Without a departing mech both terms stay 0, so the result is 0 unless forceMinAngle
			// lifts it to 0.15.
			if (m_departMech != null)
			{
				double targetRange = 4800.0;
				num = BASE_FUMI_ANGLE_RATIO * (float)(1.0 - Misc.RampStep(2500.0, targetRange, fumi.state.distance));
				if (fumi.targetMech != null)
				{
					if (m_departMech.fumiRange > targetRange)
					{
						targetRange = m_departMech.fumiRange;
					}
					if (m_departMech.level >= 2)
					{
						Mech targetMech = fumi.targetMech;
						if (targetMech.fumiRange > targetRange)
						{
							targetRange = fumi.targetMech.fumiRange;
						}
					}
					// targetRange is now the largest of 4800 and the ranges allowed above, so this
					// term reaches further out but peaks lower than the base term.
					num2 = MAX_FUMI_ANGLE_RATIO_DEPARTED * (float)(1.0 - Misc.RampStep(2500.0, targetRange, fumi.state.distance));
				}
				else if (m_departMech.level >= 2 && fumi.targetObject.range > targetRange)
				{
					targetRange = fumi.targetObject.range;
					num2 = MAX_FUMI_ANGLE_RATIO_DEPARTED * (float)(1.0 - Misc.RampStep(2500.0, targetRange, fumi.state.distance));
				}
				result = System.Math.Max(num2, num);
			}
			// This floor applies even when there is no departing mech.
			if (fumi.state.forceMinAngle)
			{
				result = System.Math.Max(result, MIN_FUMI_ANGLE_RATIO);
			}
			return result;
		}
	}
}
