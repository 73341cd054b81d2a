namespace ValleRa
{
	using UnityEngine;

	/// <summary>
	/// The touch stick (HUD_InverseArrowCircle) under the names the stick indicator (uiq5x44b) reads it by.
	/// </summary>
	public class djl52c1i : HUD_InverseArrowCircle
	{
		/// <summary>
		/// Passes the controller straight to the base class; nothing else is set up here.
		/// </summary>
		public djl52c1i(JoystickController Controller) : base(Controller)
		{
		}

		/// <summary>maxJoystickMovement: the stick's reach, in 480x320 units.</summary>
		public float v4eyz37b
		{
			// Each property reads the base field on every get, so the values follow the stick
			// rather than a copy taken earlier.
			get { return maxJoystickMovement; }
		}

		/// <summary>SetResetMode: lets go of the stick.</summary>
		public void s38t75tj()
		{
			SetResetMode();
		}

		/// <summary>reset: the stick is at rest.</summary>
		public bool l4h4g5ws
		{
			get { return reset; }
		}

		/// <summary>originalPosition: where the drag began, the stick's centre on the screen.</summary>
		public Vector2 i2wp8i1a
		{
			get { return originalPosition; }
		}

		/// <summary>CircleInput_X: the sideways input, -1 to 1.</summary>
		public float f6sn2z23
		{
			get { return CircleInput_X; }
		}

		/// <summary>CircleInput_Y: the up and down input, -1 to 1.</summary>
		public float sw716k2l
		{
			get { return CircleInput_Y; }
		}
	}
}
