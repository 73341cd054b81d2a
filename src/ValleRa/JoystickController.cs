global using JoystickController = ValleRa.k55ww2an;

namespace ValleRa
{
	/// <summary>
	/// The player's stick input (k55ww2an) under the names the touch stick (HUD_InverseArrowCircle) feeds it by: its
	/// sideways input rolls the aircraft, its up and down input pitches it.
	/// </summary>
	public partial class k55ww2an
	{
		/// <summary>psu7t51b: the roll input.</summary>
		public float yaw
		{
			// This property is named yaw, but it reads and writes psu7t51b, as the summary above
			// says.
			get { return psu7t51b; }
			set { psu7t51b = value; }
		}

		/// <summary>at31131s: the pitch input.</summary>
		public float pitch
		{
			get { return at31131s; }
			set { at31131s = value; }
		}

		/// <summary>A new drag of the stick begins: the input starts again from its zero.</summary>
		public void OnInputDash()
		{
			// Both axes are zeroed together, so a new drag never starts from the deflection of the
			// last one.
			psu7t51b = 0f;
			at31131s = 0f;
		}
	}
}
