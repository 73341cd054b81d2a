using ValleRa.Math;
using ValleRa.Physics;

namespace ValleRa
{
	/// <summary>
	/// Bullet under the names BulletObject uses: the trajectory of one round fired by a shooter's body from a
	/// muzzle position.
	/// </summary>
	public class wcc5q2dv : Bullet
	{
		/// <summary>
		/// position is the muzzle point. shooter is the body that fired the round. Both go to
		/// Bullet unchanged.
		/// </summary>
		public wcc5q2dv(GunData gunData, RigidBody shooter, Vector3D position) : base(gunData, shooter, position)
		{
		}

		/// <summary>Body: the round's position and velocity.</summary>
		public PointMass h9kxn7md
		{
			// This is the base body itself, so changes made through it move the round.
			get { return Body; }
		}

		/// <summary>IsExpired: out of time, or slowed below Mach 0.7.</summary>
		public bool g6cmi462
		{
			get { return IsExpired; }
		}

		/// <summary>Update.</summary>
		public void t50x8en1(float deltaTime)
		{
			Update(deltaTime);
		}
	}
}
