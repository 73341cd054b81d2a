using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The view shown while the app quits: the screen fades to black and the sound fades out (ScreenFader), under
	/// the names that AppGlobals uses.
	/// </summary>
	public class f0665bf2 : ScreenFader
	{
		public f0665bf2(Texture2D texture) : base(texture)
		{
		}

		/// <summary>Goes on fading; true once faded out and drawn.</summary>
		public bool y9tnvb34(float deltaTime)
		{
			return FadeOut(deltaTime);
		}

		public void m3mjp42f()
		{
			Draw();
		}
	}
}
