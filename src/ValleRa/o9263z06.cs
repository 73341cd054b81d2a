namespace ValleRa
{
	/// <summary>
	/// The controller that the hangar camera drives from its context input each frame, beside its stick. Nothing
	/// reads what it follows, so it only keeps the input that it was given.
	/// </summary>
	public class o9263z06
	{
		private k55ww2an input;

		public o9263z06(k55ww2an Input)
		{
			input = Input;
		}

		/// <summary>Follows the input this frame (only touches in its area when true).</summary>
		public void nlmew1nl(bool OnlyInArea)
		{
		}
	}
}
