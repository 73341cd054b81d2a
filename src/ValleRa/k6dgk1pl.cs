namespace ValleRa
{
	/// <summary>
	/// The plug-in guard (ThreadLock) under the names that the ad and Wi-Fi wrappers use. A value type, as
	/// ThreadLock is, so that a static field that is never assigned can be used as it stands.
	/// </summary>
	public struct k6dgk1pl
	{
		private ThreadLock threadLock;

		public void u97cnn98()
		{
			threadLock.Lock();
		}

		public void thp5l6j3()
		{
			threadLock.Unlock();
		}
	}
}
