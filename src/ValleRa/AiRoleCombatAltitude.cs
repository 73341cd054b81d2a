/*
 * Flies wings level at cruise speed while holding a target altitude that is raised to the current
 * altitude whenever the craft is above it. When gainAltitude is set, Start lifts the target to at
 * least 3000 above ground level; Update never ends the role.
 */
using ValleRa.Math;

namespace ValleRa
{
	public class AiRoleCombatAltitude : AiRole
	{
		public override bool Start()
		{
			ProcessWingmenData();
			if (aiMind.controls.gainAltitude)
			{
				double groundLevel = aiMind.craft.position.z - aiMind.ownState.heightAboveGround;
				double safeAltitude = 3000.0 + groundLevel;
				if (targetAltitude < safeAltitude)
				{
					targetAltitude = safeAltitude;
				}
			}
			return true;
		}

		public override bool Update()
		{
			Angles3D angles = aiMind.craft.GetAngles();
			if (targetAltitude < aiMind.ownState.altitude)
			{
				targetAltitude = aiMind.ownState.altitude;
			}
			SetThrottle(cruiseSpeed - aiMind.ownState.speed, false);
			SetRoll(-angles.roll);
			HoldAltitude(targetAltitude - aiMind.ownState.altitude, 0.0);
			return true;
		}
	}
}
