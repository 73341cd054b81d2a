global using OptionData = ValleRa.GameSettings;

namespace ValleRa
{
	/// <summary>
	/// GameSettings under the name the cockpit sounds (SoundManager.cs) read the volume by: OptionData.
	/// </summary>
	public partial class GameSettings
	{
		/// <summary>soundVolume: the volume of the sound effects.</summary>
		public static float sfxVolume
		{
			// Always equals soundVolume, including changes made through radioVolume or
			// EffectsVolume.
			get { return soundVolume; }
		}
	}
}
