using ValleRa.Environment;
using ValleRa.Math;
using ValleRa.Physics;
using Xunit;

// The game keeps its catalogues, its engine and its settings in static state, as Unity scripts do: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ValleRa.Tests
{
	/// <summary>The math and physics core the flight model stands on.</summary>
	public class CoreTests
	{
		[Fact]
		public void Matrix3D_TakesAVectorFromWorldToBodyAndBack()
		{
			Matrix3D orientation = new Matrix3D();
			orientation.SetFromAngles(new Angles3D(0.5, 0.2, 0.3));
			Vector3D world = new Vector3D(120.0, -40.0, 75.0);

			// Vector times matrix takes world to body, and matrix times vector takes it back. A
			// rotation keeps the length, checked to 9 places.
			Vector3D body = world * orientation;
			Vector3D back = orientation * body;

			Assert.Equal(world.GetMagnitude(), body.GetMagnitude(), 9);
			Assert.Equal(world.x, back.x, 9);
			Assert.Equal(world.y, back.y, 9);
			Assert.Equal(world.z, back.z, 9);
			// the nose axis in world coordinates is the body's forward axis
			Vector3D nose = orientation.j * orientation;
			Assert.Equal(1.0, nose.y, 9);
			Assert.Equal(0.0, nose.x, 9);
		}

		[Fact]
		public void RigidBody_FallsForOneSecondUnderGravity()
		{
			RigidBody body = new RigidBody();
			body.SetMass(1000.0);
			body.SetConstantForce(Gravity.vector * 1000.0);

			for (int i = 0; i < 100; i++)
			{
				body.Update(0.01);
			}

			// 100 steps of 0.01 s make one second, so the velocity must have reached -g.
			Assert.Equal(-Gravity.g, body.velocity.z, 6);
			// half g t squared, with the small lead of the Adams step on the new velocity
			Assert.InRange(-body.position.z, 0.5 * Gravity.g, 0.5 * Gravity.g + 100 * Gravity.g * 0.01 * 0.01 + 1e-9);
			Assert.Equal(0.0, body.position.x, 9);
		}

		[Fact]
		public void Atmosphere_AtSeaLevelAt11KmAndPastTheTopOfItsTable()
		{
			Assert.Equal(1.225, Atmosphere.GetDensity(0.0), 3);
			Assert.InRange(Atmosphere.GetSpeedOfSound(0.0), 340.0, 341.0);
			Assert.InRange(Atmosphere.GetDensity(11000.0), 0.362, 0.366);
			Assert.InRange(Atmosphere.GetSpeedOfSound(11000.0), 294.5, 296.0);
			// half way between two rows of the 500 m table
			Assert.Equal(0.5 * (Atmosphere.GetDensity(1000.0) + Atmosphere.GetDensity(1500.0)), Atmosphere.GetDensity(1250.0), 9);
			// the table ends at 63.5 km: above it the last row holds
			Assert.Equal(Atmosphere.GetDensity(63500.0), Atmosphere.GetDensity(90000.0), 12);
			Assert.True(Atmosphere.GetDensity(63500.0) < Atmosphere.GetDensity(11000.0));
		}
	}
}
