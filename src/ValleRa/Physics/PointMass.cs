namespace ValleRa.Physics
{
	/// <summary>
	/// A body that only moves (tracer rounds, bullets): a RigidBody whose orientation stays level,
	/// with its position and velocity fields, mass, constant force (gravity), added forces and the same
	/// integration step.
	/// </summary>
	public class PointMass : RigidBody
	{
	}
}
