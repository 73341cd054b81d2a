namespace ValleRa
{
	/// <summary>
	/// A value that slides from a start to a target (the boot logo's position): a MenuSlidePosX with the screens'
	/// default timing and its own top speed.
	/// </summary>
	public class Slider
	{
		public Slider(float Start, float StartSpeed, float Target, float Speed)
		{
			MenuSlidePosX.MenuSlideSpecs specs = MenuSlidePosX.MenuSlideSpecs.Default();
			// Only the top speed changes; every other spec keeps MenuSlideSpecs.Default.
			specs.speed = Speed;
			slide = new MenuSlidePosX(Start, StartSpeed, Target, specs);
		}

		public void Update(float DeltaT)
		{
			slide.Update(DeltaT);
		}

		public bool IsFinished()
		{
			return slide.StoppedMove();
		}

		public float GetValue()
		{
			return slide.GetX();
		}

		private readonly MenuSlidePosX slide;
	}
}
