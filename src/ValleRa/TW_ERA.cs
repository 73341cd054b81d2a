namespace ValleRa
{
	/// <summary>
	/// The rule that ties the enemy aircraft's years to the campaign year (Teacher.IsTeaching) while its condition holds.
	/// No part of the game sets a group, so the enemies' years follow the player's aircraft.
	/// </summary>
	public class TW_ERA
	{
		/// <summary>The group in force, null when none.</summary>
		public static TW_ERA teachRoomGroup;

		/// <summary>The enemies' years follow the campaign year.</summary>
		public bool loseCondition;
	}
}
