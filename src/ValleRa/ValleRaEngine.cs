namespace ValleRa
{
	/// <summary>
	/// The running flight (tu01pcmf) under the name the chase camera and the cockpit sounds read it by. The coordinate
	/// conversions of the same name are Coordinates.ValleRaEngine.
	/// </summary>
	public static class ValleRaEngine
	{
		/// <summary>The flight engine of the running flight.</summary>
		public static FlightEngine _Engine
		{
			// Read on every access and never cached, so it follows whatever tu01pcmf holds now.
			get { return tu01pcmf.p19f46n8; }
		}

		/// <summary>The flight is paused.</summary>
		public static bool paused
		{
			get { return tu01pcmf.r36n7b2p; }
		}
	}
}
