using System.Collections.Generic;

namespace ValleRa
{
	/// <summary>
	/// The aircraft shown with a modded texture file variant; the detail screen turns the variant off after a purchase.
	/// </summary>
	public class TextureVariants
	{
		private static readonly List<string> modded = new List<string>();

		public static bool HasTexFileVariant(string Name)
		{
			// Exact, case-sensitive name match.
			return modded.Contains(Name);
		}

		public static void DisableModdedTexFileVariant()
		{
			// Clears every name, not only the purchased aircraft's.
			modded.Clear();
		}
	}
}
