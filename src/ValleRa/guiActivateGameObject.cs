namespace ValleRa
{
	/// <summary>
	/// A screen object that acts when the screen is touched over it.
	/// </summary>
	public interface guiActivateGameObject
	{
		/// <summary>
		/// No touch position is passed, so an implementer learns only that it was hit.
		/// </summary>
		void onScreenTouched();
	}
}
