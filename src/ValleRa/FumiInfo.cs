namespace ValleRa
{
	/// <summary>
	/// What FumiParam reads of a target: its distance, the unit or object it is, and whether a least angle is forced.
	/// </summary>
	public class FumiInfo
	{
		/// <summary>
		/// These are plain data holders. Unset fields keep C#'s defaults: 0, false, null.
		/// </summary>
		public class State
		{
			/// <summary>The distance (m) to the target.</summary>
			public double distance;

			/// <summary>The least angle ratio applies whatever the distance.</summary>
			public bool forceMinAngle;
		}

		public class TargetObject
		{
			/// <summary>The object's range (m).</summary>
			public double range;
		}

		public State state;

		/// <summary>The target when it is a unit; null for an object.</summary>
		public Mech targetMech;

		/// <summary>
		/// This is read when the target is an object, and targetMech is then null.
		/// </summary>
		public TargetObject targetObject;
	}
}
