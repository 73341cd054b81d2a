/*
 * Descends wings level toward a fixed nose-down pitch of 0.17 rad at descentSpeed, until aiMind
 * reports the descent finished; Update then returns false.
 */
using ValleRa.Math;

namespace ValleRa
{
	public class AiRoleDescend : AiRole
	{
		private double mDescentPitch;

		public override bool Start()
		{
			ProcessWingmenData();
			mDescentPitch = -0.17453292519943295;
			cruiseSpeed = aiMind.settings.descentSpeed;
			return true;
		}

		public override bool Update()
		{
			if (!aiMind.IsDescentFinished())
			{
				Angles3D angles = aiMind.craft.GetAngles();
				SetRoll(-angles.roll);
				if (mDescentPitch < angles.pitch)
				{
					SetPitch(10.0 * (mDescentPitch - angles.pitch));
				}
				else
				{
					SetPitch(mDescentPitch - angles.pitch);
				}
				SetThrottle(cruiseSpeed - aiMind.ownState.speed, false);
				auxiliaryInput = 0.0;
				return true;
			}
			return false;
		}
	}
}
