namespace ValleRa
{
	using System.Collections.Generic;

	public class UnitDefinition
	{
		public readonly UnitKind Kind;
		public string Name;
		public string DisplayName;
		public k3xs0is5.vw7djewh Nation;
		public int Value;
		public int Radius;
		public string ModelName;
		public int Count;
		public int Year = 1962;
		public double Scale = 2.0;

		protected UnitDefinition(UnitKind kind)
		{
			Kind = kind;
		}

		public int GetRadiusSquared()
		{
			return Radius * Radius;
		}

		public bool IsNationIn(List<k3xs0is5.vw7djewh> nations)
		{
			foreach (k3xs0is5.vw7djewh current in nations)
			{
				if (current == Nation) return true;
			}
			return false;
		}

		public enum UnitKind
		{
			Primary,
			Secondary,
			Tertiary,
			Quaternary
		}
	}
}
