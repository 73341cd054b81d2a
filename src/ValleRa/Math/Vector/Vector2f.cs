using System;

namespace ValleRa.Math.Vector
{
	/// <summary>
	/// 2D vector of floats (a screen position for the HUD).
	/// </summary>
	public struct Vector2f
	{
		#region Public Members

		/// <summary>
		/// x component
		/// </summary>
		public float x;

		/// <summary>
		/// y component
		/// </summary>
		public float y;


		#endregion //Public Members --------------------------------------------------------------------------------------------

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public Vector2f(float x0, float y0)
		{
			// A mutable struct, so a copy is independent. Changing a copy's x or y leaves the
			// original as it was.
			this.x = x0;
			this.y = y0;
		}

		#endregion //Constructors ----------------------------------------------------------------------------------------------
	}
}
