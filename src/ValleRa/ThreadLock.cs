using System.Threading;

namespace ValleRa
{
	/// <summary>
	/// Guards state that the plug-ins' callbacks and the game share. A value type, so that a static field that is
	/// never assigned can be used as it stands; all the guards share one lock, taken again freely by its holder.
	/// </summary>
	public struct ThreadLock
	{
		private static readonly object sync = new object();

		public void Lock()
		{
			Monitor.Enter(sync);
		}

		public void Unlock()
		{
			// Monitor.Exit throws unless this thread holds the lock; pair each Lock with one
			// Unlock.
			Monitor.Exit(sync);
		}
	}
}
