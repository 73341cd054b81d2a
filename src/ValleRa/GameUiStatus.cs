namespace ValleRa
{
	/// <summary>
	/// The save record (Save_VariableBeater) under the names of the three values that the save guard checks.
	/// </summary>
	public class GameUiStatus : Save_VariableBeater
	{
		/// <summary>Experience points.</summary>
		public int nowWillPoint
		{
			// These properties only rename the inherited fields, so a write through either name
			// changes the one stored value.
			get { return serial_no; }
			set { serial_no = value; }
		}

		/// <summary>Rank.</summary>
		public int nowEnergyPoint
		{
			get { return nth_player; }
			set { nth_player = value; }
		}

		/// <summary>Skill points (keys) held.</summary>
		public int nowHealthPos
		{
			get { return game_score; }
			set { game_score = value; }
		}
	}
}
