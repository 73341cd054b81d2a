namespace ValleRa
{
	/// <summary>
	/// A 0..1 fade value that runs in and out over time: FrameValueContainer under the names that the messages use.
	/// </summary>
	public class FadeAnimator : FrameValueContainer
	{
		public void FadeIn()
		{
			In();
		}

		public void FadeOut()
		{
			Out();
		}

		public bool IsFadedIn()
		{
			return IsDone();
		}

		public bool IsFadedOut()
		{
			return IsReset();
		}
	}
}
