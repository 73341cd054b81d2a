using ValleRa;
using UnityEngine;

// logo that slides in over the start screen
public class MissionLogo
{
	// reference screen width
	private const float bg_width = 480f;

	// reference screen height
	private const float bg_height = 320f;

	// the logo texture
	private readonly Texture2D logoTexture;

	// reference position of the logo
	private readonly Rect logoPosition;

	// horizontal slide of the logo
	private readonly Slider slide;

	// is the logo sliding in?
	private readonly bool isAnimated;

	// constructor
	public MissionLogo(Texture2D logo, bool animate)
	{
		// timing setup
		float rate = 12f;
		// These timing values are passed straight to Globals.InitTiming, so each new logo re-runs
		// that setup.
		float scale = 4f;
		float limit = 1200f;
		Globals.InitTiming(rate, scale, limit, 1f, 10f);

		logoTexture = logo;
		isAnimated = animate;
		logoPosition = new Rect(0f, 0f, bg_width, bg_height);

		// slide in from the left
		if (isAnimated)
		{
			// -480 is minus bg_width, so in reference units the logo begins a full screen width to
			// the left.
			slide = new Slider(-480f, bg_width, 0f, Globals.DefaultSpeed);
		}
	}

	// advance the slide
	public void Update()
	{
		if (isAnimated)
		{
			float deltaTime = Globals.GetDeltaTime();
			slide.Update(deltaTime);
		}
	}

	// true once the slide has finished
	public bool CompletedFadeOut()
	{
		// Without animation, slide is null and never read, and the logo counts as finished at
		// once.
		return !isAnimated || slide.IsFinished();
	}

	// draw the logo
	public void Draw()
	{
		Rect position = Viper.GetScreen(logoPosition);
		if (isAnimated)
		{
			// Only x follows the slide; y and size stay those of the scaled reference rect.
			position.x = Viper.GetScreenX(slide.GetValue());
		}
		GUI.DrawTexture(position, logoTexture, ScaleMode.ScaleToFit, true, 1.5f);
	}
}
