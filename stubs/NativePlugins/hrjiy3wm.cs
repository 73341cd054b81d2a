// Stand-in for the native localisation plug-in that the quit flow releases and that the tilt calibration asks for
// a localised picture of its text, under the name the game calls it by, hrjiy3wm. There is no localised picture:
// the game draws its English text.
namespace ValleRa
{
	public static class hrjiy3wm
	{
		/// <summary>Releases the plug-in at quit.</summary>
		public static void e8oez9w7()
		{
		}

		/// <summary>The resource name of the localised calibration picture; empty when there is none.</summary>
		public static string g03v5w5e()
		{
			return string.Empty;
		}
	}
}
