using ValleRa.Math;
using ValleRa.Physics;
using Xunit;

namespace ValleRa.Tests
{
	/// <summary>
	/// The flight model, the combat AI with its manoeuvres and roles, and missile flight, built as
	/// AircraftObject.Setup and MissileObject build them (without the Unity objects) and stepped as their
	/// FixedUpdate steps them, over flat ground at sea level.
	/// </summary>
	public class FlightTests
	{
		/// <summary>Each test starts as a new run of the game does: nothing paused.</summary>
		public FlightTests()
		{
			// Define.isPaused is static and carries over between tests run in one process.
			Define.isPaused = false;
		}

		/// <summary>
		/// 0.02 s a step, 50 steps a second.
		/// </summary>
		private const double Step = 0.02;

		[Fact]
		public void FullThrottleInLevelFlight_GainsSpeed_AndTheStickBackClimbs()
		{
			cim34964 aircraft = NewAircraft("F-4E", new Vector3D(0.0, 0.0, 3000.0), 0.0, true);
			double startSpeed = aircraft.t4v79cv3.d523yj8r;

			// From the 0.7 that NewAircraft sets to full throttle.
			aircraft.m17t797e.vf9pm7a2.e1r6q888 = 1.0;
			Fly(10.0, aircraft);

			Assert.True(aircraft.t4v79cv3.d523yj8r > startSpeed + 20.0, "speed " + aircraft.t4v79cv3.d523yj8r);
			// With the stick left alone, level flight must hold within 100 m of the 3000 m start.
			Assert.InRange(aircraft.quc4mf99.position.z, 2900.0, 3100.0);

			// the stick back is a negative pitch (the manoeuvres pull with a negative input)
			double altitude = aircraft.quc4mf99.position.z;
			aircraft.m17t797e.v0793dcj.e1r6q888 = -0.5;
			Fly(5.0, aircraft);

			Assert.True(aircraft.quc4mf99.position.z > altitude + 200.0, "altitude " + aircraft.quc4mf99.position.z);
			Assert.True(aircraft.quc4mf99.velocity.z > 0.0);
		}

		[Fact]
		public void CombatAI_BehindAndBesideATarget_TurnsOntoItAndClosesWithinAMinute()
		{
			cim34964 target = NewAircraft("F-4E", new Vector3D(0.0, 0.0, 3000.0), 0.0, true);
			cim34964 enemy = NewAircraft("MiG-21S", new Vector3D(1500.0, -2000.0, 3000.0), 0.0, false);
			enemy.on52fo66.zce8266a(target);
			enemy.t4v79cv3.ldh2yfji = true;
			double startDistance = (target.quc4mf99 - enemy.quc4mf99).GetMagnitude();
			// Starts with the nose well off the target. Higher values mean the nose points closer
			// to the target.
			Assert.True(NoseOffset(enemy, target) < 0.85);

			Fly(60.0, target, enemy);

			Assert.True(NoseOffset(enemy, target) > 0.966, "nose offset " + NoseOffset(enemy, target));
			double distance = (target.quc4mf99 - enemy.quc4mf99).GetMagnitude();
			// The start distance is 2500 m (√(1500² + 2000²)), so the enemy must close to under
			// 2000 m.
			Assert.True(distance < 0.8 * startDistance, "distance " + distance);
		}

		[Fact]
		public void CombatAI_WithAHeatMissileBehindATarget_LaunchesItThroughItsAttackRole()
		{
			cim34964 target = NewAircraft("F-4E", new Vector3D(0.0, 0.0, 3000.0), 0.0, true);
			cim34964 enemy = NewAircraft("MiG-21S", new Vector3D(200.0, -1500.0, 3000.0), 0.0, false);
			enemy.on52fo66.zce8266a(target);
			// a loaded AA-2 station, as the aircraft object registers it
			enemy.t4v79cv3.j59l6gwk = true;
			enemy.t4v79cv3.nrate939 = pca4l7h5.bd558g13("AA-2");
			enemy.t4v79cv3.oc336v0d = 1;

			double time = 0.0;
			// Stepped one Step at a time so the launch is caught as soon as it happens, within 20
			// s.
			while (!enemy.m17t797e.r3hj3g3j && time < 20.0)
			{
				Fly(Step, target, enemy);
				time += Step;
			}

			Assert.True(enemy.m17t797e.r3hj3g3j, "no launch in 20 s");
			Assert.Equal(CombatAI.State.HeatMissileAttack, enemy.on52fo66.state);
			Assert.Equal(1, enemy.m17t797e.l7r03p4g);
		}

		[Fact]
		public void Missile_LaunchedAtATargetBeyondItsRange_DoesNotHit()
		{
			// AIM-9B reaches 4800 m; the target comes head-on from 6000 m, a little aside
			cim34964 launcher = NewAircraft("MiG-21S", new Vector3D(0.0, 0.0, 3000.0), 0.0, true);
			// A heading of π points the target back at the launcher, so the two fly head-on.
			cim34964 target = NewAircraft("F-4E", new Vector3D(300.0, 6000.0, 3000.0), System.Math.PI, true);
			// the player's launch (AircraftObject hands on its controls' mode, which the player never changes)
			MissileSimulation missile = Launch("AIM-9B", launcher, target, launcher.m17t797e.wo861076);

			double closest = double.MaxValue;
			for (double time = 0.0; time < 30.0; time += Step)
			{
				Fly(Step, launcher, target);
				missile.UpdateAttached();
				missile.Update(Step);
				// The least distance over 30 s must stay above 100 m, a clear miss.
				closest = System.Math.Min(closest, (target.quc4mf99 - missile.Body).GetMagnitude());
			}

			Assert.NotEqual(MissileState.GuidanceState.Detonated, missile.State.guidanceState);
			Assert.True(closest > 100.0, "closest " + closest);
		}

		[Fact]
		public void Missile_LaunchedAtATarget_FliesToItAndDetonatesWithinItsFuseDistance()
		{
			cim34964 launcher = NewAircraft("MiG-21S", new Vector3D(0.0, 0.0, 3000.0), 0.0, true);
			cim34964 target = NewAircraft("F-4E", new Vector3D(0.0, 1500.0, 3000.0), 0.0, true);
			// the AI's good shot
			MissileSimulation missile = Launch("AIM-9B", launcher, target, cy1502br.z0j0xpux.a7gr0853);

			double distance = (target.quc4mf99 - missile.Body).GetMagnitude();
			for (double time = 0.0; time < 20.0 && !missile.State.terminated; time += Step)
			{
				Fly(Step, launcher, target);
				missile.UpdateAttached();
				missile.Update(Step);
				// The distance must fall on every step only while the missile guides. Before
				// guidance and after it ends, it may not.
				if (missile.State.guidanceState == MissileState.GuidanceState.Guiding)
				{
					double next = (target.quc4mf99 - missile.Body).GetMagnitude();
					Assert.True(next < distance);
					distance = next;
				}
			}

			Assert.Equal(MissileState.GuidanceState.Detonated, missile.State.guidanceState);
			// The detonation must come inside the sum of these two distances from the target.
			double fuse = missile.data.moz4a579 + missile.data.r6as7ej7;
			Assert.True((target.quc4mf99 - missile.Body).GetMagnitude() < fuse);
		}

		[Fact]
		public void RigidBody_LocalAccelerationOfAPointOnASpinningBody_PointsToTheAxis()
		{
			RigidBody body = new RigidBody();
			body.SetAngularVelocity(new Vector3D(0.0, 0.0, 2.0));

			Vector3D acceleration = body.GetLocalBodyAcceleration(new Vector3D(0.0, 10.0, 0.0));

			// omega x (omega x r) = -omega^2 r
			Assert.Equal(0.0, acceleration.x, 9);
			// ω = 2 and r = 10 along y give -2² · 10 = -40 along y.
			Assert.Equal(-40.0, acceleration.y, 9);
			Assert.Equal(0.0, acceleration.z, 9);
		}

		/// <summary>
		/// An aircraft as AircraftObject.Setup builds it: a net unit over the roster's definition, placed, and
		/// its flight core (with its AI unless the player flies it), throttle at 0.7.
		/// </summary>
		private static cim34964 NewAircraft(string name, Vector3D position, double heading, bool player)
		{
			h87890pk.b96021yw();
			k41h7698 unit = new k41h7698(sxc1ihj3.s1b6zns0(name));
			unit.ks4npznl.n92z4wh9 = player;
			unit.a2i8pql7.position = position;
			unit.a2i8pql7.SetAngles(new Angles3D(heading, 0.0, 0.0));
			cim34964 core = new cim34964(unit);
			core.m17t797e.vf9pm7a2.kxi9g32u = 0.7;
			core.m17t797e.vf9pm7a2.e1r6q888 = 0.7;
			return core;
		}

		/// <summary>
		/// AircraftObject.UpdatePhysics for each aircraft: the core's step, then the height above the ground.
		/// </summary>
		private static void Fly(double seconds, params cim34964[] aircraft)
		{
			// The 1e-9 keeps rounding in the summed time from adding an extra step: 10 s gives
			// exactly 500 steps.
			for (double time = 0.0; time < seconds - 1e-9; time += Step)
			{
				foreach (cim34964 core in aircraft)
				{
					core.xlc5rh27(Step);
					// The ground is flat at sea level, so the height above it is the altitude
					// itself.
					core.t4v79cv3.g36bqfcg = core.quc4mf99.position.z;
				}
			}
		}

		/// <summary>
		/// A missile as MissileObject launches it from an aircraft's station at another aircraft.
		/// </summary>
		private static MissileSimulation Launch(string name, cim34964 launcher, cim34964 target, cy1502br.z0j0xpux mode)
		{
			MissileSimulation missile = new MissileSimulation(pca4l7h5.bd558g13(name));
			// Attached at the offset (3, 0, -1) on the launcher. UpdateAttached runs before Launch
			// so the missile starts from where the station is now.
			missile.Attach(launcher.quc4mf99, new Vector3D(3.0, 0.0, -1.0), false, new Angles3D(), true);
			missile.UpdateAttached();
			// This cast relies on the two enums sharing their values.
			missile.Launch((MissileState.LaunchMode)mode, false);
			missile.SetTarget(target.quc4mf99, new k41h7698(target.sfs795qs, target.quc4mf99));
			return missile;
		}

		private static double NoseOffset(cim34964 from, cim34964 to)
		{
			Vector3D direction = to.quc4mf99 - from.quc4mf99;
			// The aircraft must not share a position, since a zero direction would divide by zero.
			return from.quc4mf99.GetAngleOffset(direction / direction.GetMagnitude());
		}
	}
}
