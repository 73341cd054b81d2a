namespace ValleRa
{
	/// <summary>
	/// Guards experience, rank and skill points against changes made behind the game's back. ERAManager keeps a
	/// shadow of each value (XorInt); GameBase unlocks the guard before each change of its own and locks it after,
	/// and the guard puts back a value that changed while it was locked and counts the error.
	/// </summary>
	public class SaveGuard
	{
		private static bool started;

		private static int errorCount;

		/// <summary>Takes the values as they are now (just loaded or merged) as the true ones.</summary>
		public static void Refresh()
		{
			DVAR.disableRebellion = false;
			// ERAManager.Start runs only on the first refresh of a run. Later refreshes retake the
			// values with StartByERA, the same call that Lock makes.
			if (!started)
			{
				ERAManager.Start();
				started = true;
			}
			else
			{
				ERAManager.StartByERA();
			}
		}

		/// <summary>Puts back values changed behind the game's back and checks that the progress is plausible.</summary>
		public static void Verify()
		{
			// CountError comes last so that a change flagged by either call before it is counted
			// in this same Verify.
			Check();
			ERAManager.CheckRefuseBack();
			CountError();
		}

		/// <summary>Makes the values about to be saved the guarded ones.</summary>
		public static void Prepare()
		{
			// Starts the guard if nothing has, so RefuseNowBack never runs before
			// ERAManager.Start.
			if (!started)
			{
				Refresh();
			}
			ERAManager.RefuseNowBack();
		}

		/// <summary>The values of another save are within the limits of the game.</summary>
		public static bool IsValid(SaveData data)
		{
			return ERAManager.IsLoveDead(data);
		}

		/// <summary>Opens the guard for a change by the game, after checking that nothing else changed the values.</summary>
		public static void Unlock()
		{
			Check();
			CountError();
		}

		/// <summary>Closes the guard on the values the game has just set.</summary>
		public static void Lock()
		{
			ERAManager.StartByERA();
		}

		/// <summary>The times the guard found the values changed behind the game's back.</summary>
		public static int GetErrorCount()
		{
			return errorCount;
		}

		private static void Check()
		{
			// Every guard call starts the guard on first use, so no caller needs to call Refresh
			// first.
			if (!started)
			{
				Refresh();
			}
			ERAManager.EncourageBySelf();
		}

		private static void CountError()
		{
			if (DVAR.irregularDetected)
			{
				// The flag is cleared as it is counted, so one detection adds one however often
				// CountError runs.
				DVAR.irregularDetected = false;
				errorCount++;
			}
		}
	}
}
