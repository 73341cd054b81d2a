global using GunRound = ValleRa.GunData;

namespace ValleRa
{
	/// <summary>
	/// GunData under the name the flight engine (FlightEngine.cs) gives a gun's round: GunRound.
	/// </summary>
	public partial class GunData
	{
		/// <summary>MuzzleVelocity, m/s.</summary>
		public double muzzleVelocity
		{
			get { return MuzzleVelocity; }
		}

		/// <summary>DragCoefficient (negative: the drag slows the round).</summary>
		public double dragCoefficient
		{
			// The value is 0 until ComputeDerivedValues has run, because the field starts at the
			// double default.
			get { return DragCoefficient; }
		}

		/// <summary>BulletMass, kg: the mass the drag acts on.</summary>
		public double ballisticMass
		{
			get { return BulletMass; }
		}

		/// <summary>MaxFlightTime, s.</summary>
		public double maxFlightTime
		{
			get { return MaxFlightTime; }
		}

		/// <summary>Caliber (kp7i9edj), mm: set against the target's armour rating.</summary>
		public double flightMass
		{
			get { return Caliber; }
		}

		/// <summary>Armour piercing (crklp64i): the round's kill chance does not go by the target's armour.</summary>
		public bool inFlight
		{
			get { return crklp64i; }
		}

		/// <summary>GetBaseDrag: the drag coefficient of a round of no known gun.</summary>
		public static double DefaultDragCoefficient()
		{
			// This is a fixed value. It does not follow DragFactor or the 0.6 scale that
			// ComputeDerivedValues applies.
			return GetBaseDrag();
		}
	}
}
