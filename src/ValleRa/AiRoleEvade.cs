/*
 * Evades with a 45-degree bank turn at combat speed without climbing. Start picks the turn side
 * from the enemy's body-x side when a breakChance roll succeeds or the enemy is more than 600
 * away; otherwise it flips a coin. Update never ends the role.
 */
using System;
using ValleRa.Math;

namespace ValleRa
{
	public class AiRoleEvade : AiRole
	{
		public override bool Start()
		{
			ProcessWingmenData();
			cruiseSpeed = aiMind.combatSpeed;
			targetBank = 0.7853981633974483;
			bool randomDirection = true;
			if (aiMind.enemyCraft != null)
			{
				engaged = true;
				Vector3D toEnemy = aiMind.enemyCraft - aiMind.craft;
				if (Math.Random.CheckChance(aiMind.tactics.breakChance) || toEnemy.GetMagnitude() > 600.0)
				{
					randomDirection = false;
					if (aiMind.craft.ConvertToBodyVector(toEnemy).x < 0.0)
					{
						targetBank *= -1.0;
					}
				}
			}
			if (randomDirection && Math.Random.CheckChance(50))
			{
				targetBank *= -1.0;
			}
			return true;
		}

		public override bool Update()
		{
			Angles3D angles = aiMind.craft.GetAngles();
			double speedError = cruiseSpeed - aiMind.ownState.speed;
			double altitudeAdjust = 0.0;
			// When the craft is slower than cruise, the altitude target drops by five per unit of
			// missing speed, so it trades height for speed. The target never rises above the
			// current altitude.
			if (speedError > 0.0)
			{
				altitudeAdjust = -speedError * 5.0;
			}
			if (targetAltitude > aiMind.ownState.altitude)
			{
				targetAltitude = aiMind.ownState.altitude;
			}
			SetThrottle(speedError, false);
			SetRoll(targetBank - angles.roll);
			HoldAltitude(targetAltitude - aiMind.ownState.altitude + altitudeAdjust, 0.0);
			UpdateCameraPan();
			return true;
		}
	}
}
