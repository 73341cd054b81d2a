namespace ValleRa
{
	/// <summary>
	/// The weighted random index picker (IndexWeight) under the names the spawn code uses.
	/// </summary>
	public class GameList : IndexWeight
	{
		/// <summary>How many indices can be picked.</summary>
		public int Count()
		{
			// Both members only forward to IndexWeight.
			return NewMethod();
		}

		/// <summary>An index picked at random by its weight.</summary>
		public int GetRandom()
		{
			return GetRandomIndex();
		}
	}
}
