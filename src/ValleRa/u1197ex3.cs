/*
 * Holds the common description of a unit: a kind fixed at construction, plus name, nation, value,
 * size, model, count and year, with Year defaulting to 1962 and Scale to 2.0. The u1197ex3
 * subclass exposes the same fields through differently named properties, so both names read and
 * write one storage. It also keeps an exact radius next to the rounded-up Radius.
 */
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

		/// <summary>
		/// Integer product, so it overflows once Radius exceeds 46340.
		/// </summary>
		public int GetRadiusSquared()
		{
			return Radius * Radius;
		}

		/// <summary>
		/// Linear scan that returns false for an empty list.
		/// </summary>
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

namespace ValleRa
{
	/// <summary>
	/// UnitDefinition under the names that the unit definitions use.
	/// </summary>
	public partial class u1197ex3 : UnitDefinition
	{
		public enum u13v0x2a
		{
			ltdq7312 = UnitKind.Primary,
			m35o3k40 = UnitKind.Secondary
		}

		private double radius;

		/// <summary>
		/// The cast works because the values of u13v0x2a are defined from UnitKind's.
		/// </summary>
		protected u1197ex3(u13v0x2a kind) : base((UnitKind)kind)
		{
		}

		public string w644g5m0 { get { return Name; } set { Name = value; } }
		public string wnm1rm5c { get { return DisplayName; } set { DisplayName = value; } }
		public k3xs0is5.vw7djewh t88om52o { get { return Nation; } set { Nation = value; } }
		public int egxm6gao { get { return Value; } set { Value = value; } }
		public string r976kzbt { get { return ModelName; } set { ModelName = value; } }
		public int b14l5e81 { get { return Count; } set { Count = value; } }
		public int pec09tgt { get { return Year; } set { Year = value; } }

		/// <summary>
		/// last year in service
		/// </summary>
		public int uw0oe8z6;

		/// <summary>
		/// bounding radius, kept whole in Radius
		/// </summary>
		public double ea2zvv71
		{
			get { return radius; }
			set
			{
				radius = value;
				// Rounds up: 2.1 stores 3 and -2.5 stores -2. Setting Radius directly leaves
				// radius unchanged.
				Radius = (int)System.Math.Ceiling(value);
			}
		}
	}
}
