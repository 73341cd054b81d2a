global using ExhaustData = ValleRa.kk028x12;

namespace ValleRa
{
	/// <summary>
	/// An aircraft's flight state under the name the radar (GameHUD_Radar) reads its infrared threat by: ExhaustData.
	/// </summary>
	public partial class kk028x12
	{
		/// <summary>
		/// The range of the infrared missile the aircraft carries (nrate939), m; 0 without one. Within it, nose on
		/// to the player, the aircraft is an infrared threat.
		/// </summary>
		public double flareRange
		{
			// Without nrate939 the range is 0, so the aircraft is never an infrared threat.
			get { return nrate939 != null ? nrate939.b89el98z : 0.0; }
		}
	}
}
