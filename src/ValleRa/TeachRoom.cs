namespace ValleRa
{
	/// <summary>
	/// The enemy side for the enemy-aircraft choice (Teacher): the nations whose aircraft may come.
	/// </summary>
	public class TeachRoom
	{
		/// <summary>
		/// One nation of the enemy side.
		/// </summary>
		public class Student
		{
			/// <summary>
			/// Set only by the constructor here, though the field stays writable.
			/// </summary>
			public k3xs0is5.vw7djewh nation;

			public Student(k3xs0is5.vw7djewh nation)
			{
				this.nation = nation;
			}
		}
	}
}
