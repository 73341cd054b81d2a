using ValleRa.Math;

namespace ValleRa
{
	/// <summary>
	/// TracerRound under the names DecoyObject uses: a flare or decoy thrown from a start position at a launch
	/// velocity, falling and slowing for four seconds.
	/// </summary>
	public class y6lu8330 : TracerRound
	{
		/// <summary>
		/// position and velocity go to TracerRound unchanged.
		/// </summary>
		public y6lu8330(Vector3D position, Vector3D velocity) : base(position, velocity)
		{
		}

		/// <summary>isExpired.</summary>
		public bool rs1603l6
		{
			// Test this before reading the position, and drop the decoy once it is true.
			get { return isExpired; }
		}

		/// <summary>Update.</summary>
		public void q0tij926(float deltaTime)
		{
			Update(deltaTime);
		}

		/// <summary>GetPosition.</summary>
		public Vector3D cnraq54w()
		{
			return GetPosition();
		}
	}
}
