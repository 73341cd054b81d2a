using ValleRa.Math;
using ValleRa.Physics;

namespace ValleRa
{
	/// <summary>
	/// Base of the AiRole classes: a manoeuvre of the combat AI under the roles' names. The states of CombatAI
	/// that have no EvasiveManeuver subclass of their own run a role (GunAttack AiRoleAttackGun, HeatMissileAttack
	/// AiRoleAttackMissile, LongRangeAttack AiRoleAttackMissileLongRange, Approach AiRoleIntercept, Pursue AiRolePursue,
	/// Turn AiRoleEvade, RecoverSpeed AiRoleDescend, Idle AiRoleCombatAltitude). A role reaches the AI through aiMind and flies with the
	/// manoeuvre helpers, which its own helpers hand on to.
	/// </summary>
	public abstract class AiRole : EvasiveManeuver
	{
		private AiMind mind;

		/// <summary>
		/// The AI that runs the role.
		/// </summary>
		public AiMind aiMind
		{
			get
			{
				// Created on first read from controller and then kept for the role's life. A role
				// that never reads aiMind never creates one.
				if (mind == null)
				{
					mind = new AiMind(controller);
				}
				return mind;
			}
		}

		/// <summary>speedCmd.</summary>
		public double cruiseSpeed { get { return speedCmd; } set { speedCmd = value; } }

		/// <summary>altitudeCmd.</summary>
		public double targetAltitude { get { return altitudeCmd; } set { altitudeCmd = value; } }

		/// <summary>rollCmd.</summary>
		public double targetBank { get { return rollCmd; } set { rollCmd = value; } }

		/// <summary>pitchTrim.</summary>
		public double auxiliaryInput { get { return pitchTrim; } set { pitchTrim = value; } }

		/// <summary>rollMax.</summary>
		public double maxBankAngle { get { return rollMax; } set { rollMax = value; } }

		/// <summary>limitMinAltitude (BreakTurnManeuver sets it where AiRoleEvade sets this).</summary>
		public bool engaged { get { return limitMinAltitude; } set { limitMinAltitude = value; } }

		/// <summary>HasTarget.</summary>
		public bool CheckEnemy()
		{
			return HasTarget();
		}

		/// <summary>SetCombatDefaults: the attacking roles fly at the corner speed.</summary>
		public void SetGunData()
		{
			SetCombatDefaults();
		}

		/// <summary>SetDefaults: the other roles start from the cruise speed and the present altitude.</summary>
		public void ProcessWingmenData()
		{
			SetDefaults();
		}

		/// <summary>GetLeadVector.</summary>
		public Vector3D GetVectorBase(RigidBody target, double timePerMeter, Vector3D acceleration)
		{
			return GetLeadVector(target, timePerMeter, acceleration);
		}

		/// <summary>
		/// A roll error that would take the aircraft past the vertical is turned the other way, so that the
		/// aircraft pulls toward the target upright (as RadarMissileEvasion does).
		/// </summary>
		public double checkRollOver(double rollError)
		{
			Angles3D angles = controller.p1x3koz8.GetAngles();
			double newRoll = Angle.Normalize(angles.roll + rollError);
			// For example, a roll of 80° with an error of 30° would end at 110°. The error becomes
			// 30° − 180° = −150°, ending at −70°, within ±90°.
			if (System.Math.Abs(newRoll) > Math.Angle.halfPi)
			{
				rollError = (rollError > 0.0) ? -Math.Angle.pi + rollError : Math.Angle.pi + rollError;
			}
			return rollError;
		}

		/// <summary>ControlRoll.</summary>
		public void SetRoll(double rollError)
		{
			ControlRoll(rollError);
		}

		/// <summary>ControlPitch.</summary>
		public void SetPitch(double pitchError)
		{
			ControlPitch(pitchError);
		}

		/// <summary>ControlThrust.</summary>
		public void SetThrottle(double speedError, bool useSpeedBrake)
		{
			ControlThrust(speedError, useSpeedBrake);
		}

		/// <summary>ControlAltitude.</summary>
		public void HoldAltitude(double altitudeError, double climbRateCmd)
		{
			ControlAltitude(altitudeError, climbRateCmd);
		}

		/// <summary>TurnToHeading: the pitch asked for biases the bank (less when climbing, more when diving).</summary>
		public void SteerTo(double headingError, double pitch)
		{
			TurnToHeading(headingError, pitch);
		}

		/// <summary>ApplyPitchTrim: the pull of the turn.</summary>
		public void ApplySteering()
		{
			ApplyPitchTrim();
		}

		/// <summary>
		/// LimitPitchAtLowSpeed: the last step of a role's update, where RadarMissileEvasion, the twin of
		/// AiRoleAttackMissile, limits the pull below the corner speed.
		/// </summary>
		public void UpdateCameraPan()
		{
			LimitPitchAtLowSpeed();
		}

		/// <summary>GetSafeAltitude.</summary>
		public double ClampAltitude(double altitude)
		{
			return GetSafeAltitude(altitude);
		}
	}
}
