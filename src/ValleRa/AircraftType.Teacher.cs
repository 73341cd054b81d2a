global using CharacterStatus_ReadingTW = ValleRa.AircraftType;

using System.Collections.Generic;

namespace ValleRa
{
	/// <summary>
	/// AircraftType under the names that the enemy-aircraft choice (Teacher, as CharacterStatus_ReadingTW) reads it by.
	/// </summary>
	public partial class AircraftType
	{
		/// <summary>The year the aircraft entered service.</summary>
		public int characterID
		{
			// ValidateServiceYears keeps endOfLevel at or after this year.
			get { return pec09tgt; }
		}

		/// <summary>The last year in service.</summary>
		public int endOfLevel
		{
			// An end year before characterID becomes characterID + 4, e.g. 1950 and 1940 give
			// 1954.
			get { return uw0oe8z6; }
		}

		/// <summary>The aircraft carries an air-to-air load (the attack variants do not): it can come as an enemy fighter.</summary>
		public bool generated
		{
			get { return c6729364; }
		}

		/// <summary>The aircraft flies for one of the nations listed.</summary>
		public bool NoStudentIs(List<TeachRoom.Student> student)
		{
			// Returns on the first match; an empty list gives false.
			foreach (TeachRoom.Student current in student)
			{
				if (current.nation == t88om52o)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>The aircraft's weight in the enemy choice: how common it was (b14l5e81, 0 to 4; 0 never comes).</summary>
		public int GetNumOfPreAppearance()
		{
			return b14l5e81;
		}
	}
}
