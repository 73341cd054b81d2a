/*
 * Fixed multipliers: score and point rates add five percent, normal keeps values, none zeroes
 * them.
 */
using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// パワーアップの倍率
	/// </summary>
	public class PowerUp
	{
		public static double ScoreRate()
		{
			return 1.05;
		}

		public static double PointRate()
		{
			return 1.05;
		}

		public static double NormalRate()
		{
			return 1.0;
		}

		public static double NoneRate()
		{
			return 0.0;
		}
	}
}
