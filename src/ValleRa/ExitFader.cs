using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The fade to black when the boot screen quits: the screen fader (ScreenFader) under another name.
	/// </summary>
	public class ExitFader : ScreenFader
	{
		public ExitFader(Texture2D texture) : base(texture)
		{
		}

		/// <summary>Fades on; true once the screen is black and has been drawn so.</summary>
		public bool Update(float deltaTime)
		{
			// The result is FadeOut's own; this class keeps no state of its own.
			return FadeOut(deltaTime);
		}
	}
}
