namespace ValleRa
{
	/// <summary>
	/// EvasiveManeuver as CombatAI holds it (the manoeuvre it runs): Start and Update.
	/// </summary>
	public interface h51bir6y
	{
		bool Start(CombatAI aiController);

		bool Update();
	}

	public abstract partial class EvasiveManeuver : h51bir6y
	{
		/// <summary>
		/// Start(m49ool7v): CombatAI starts its manoeuvres with itself, and the flight model creates every
		/// CombatAI as m49ool7v.
		/// </summary>
		public bool Start(CombatAI aiController)
		{
			// The cast throws InvalidCastException for any CombatAI that is not an m49ool7v.
			return Start((m49ool7v)aiController);
		}
	}
}
