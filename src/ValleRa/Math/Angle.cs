using System;

namespace ValleRa.Math
{
	/// <summary>
	/// 角度計算用の定数と関数。
	/// </summary>
	public static class Angle
	{
		/// <summary>
		/// Π
		/// </summary>
		public const double pi = 3.141592653589793; // Math.PI;

		/// <summary>
		/// Π／２	＝	９０度
		/// </summary>
		public const double halfPi = 1.5707963267948966; // Math.PI / 2;

		/// <summary>
		/// ２Π		＝	３６０度
		/// </summary>
		public const double twoPi = 6.283185307179586; // Math.PI * 2;

		/// <summary>
		/// ３６０度
		/// </summary>
		public const double deg360 = 360;

		/// <summary>
		/// １８０度
		/// </summary>
		public const double deg180 = 180;

		/// <summary>
		/// ラジアン角度からデグリー角度に変換する定数（＝　１８０／Π）
		/// </summary>
		public const double rad2Deg = 57.29577951308232; // 180.0 / Math.PI;

		/// <summary>
		/// デグリー角度からラジアン角度に変換する定数（＝　Π／１８０）
		/// </summary>
		public const double deg2Rad = 0.017453292519943295; // Math.PI / 180.0;

		/// <summary>
		/// デグリー角度を０度以上３６０度未満に収める
		/// </summary>
		/// <param name="deg"></param>
		/// <returns></returns>
		public static double CheckDeg(double deg)
		{
			if (deg >= 0
			 && deg < deg360)
			{
				return deg;
			}

			// Steps one full turn per pass, e.g. -30 gives 330 and 725 gives 5; NaN falls through
			// unchanged.
			double rad = deg;
			if (rad > 0)
			{
				while (rad >= deg360)
				{
					rad -= deg360;
				}
			}
			else
			{
				while (rad < 0)
				{
					rad += deg360;
				}
			}
			return rad;
		}

		/// <summary>
		/// ラジアン角度を０以上２Π未満に収める
		/// </summary>
		/// <param name="rad"></param>
		/// <returns></returns>
		public static double CheckRad(double rad)
		{
			if (rad >= 0
			 && rad < twoPi)
			{
				return rad;
			}

			// Same stepping as CheckDeg but by 2Π; NaN is returned unchanged.
			double result = rad;
			if (result > 0)
			{
				while (result >= twoPi)
				{
					result -= twoPi;
				}
			}
			else
			{
				while (result < 0)
				{
					result += twoPi;
				}
			}
			return result;
		}

		/// <summary>
		/// ラジアン角度を－Π以上Π以下に収める
		/// </summary>
		/// <param name="rad"></param>
		/// <returns></returns>
		public static double Normalize(double rad)
		{
			// Both bounds are inclusive, so ±Π come back as is; 3.5Π steps to 1.5Π, then to -0.5Π.
			if (rad >= -pi && rad <= pi)
			{
				return rad;
			}

			double result = rad;
			if (result > 0)
			{
				while (result > pi)
				{
					result -= twoPi;
				}
			}
			else
			{
				while (result < -pi)
				{
					result += twoPi;
				}
			}
			return result;
		}

		/// <summary>
		/// デグリー角度を－１８０度以上１８０度以下に収める
		/// </summary>
		/// <param name="deg"></param>
		/// <returns></returns>
		public static double NormalizeDeg(double deg)
		{
			// The loops stop at the inclusive bounds: 540 gives 180 and -540 gives -180.
			if (deg >= -180 && deg <= deg180)
			{
				return deg;
			}

			double result = deg;
			if (result > 0)
			{
				while (result > deg180)
				{
					result -= deg360;
				}
			}
			else
			{
				while (result < -180)
				{
					result += deg360;
				}
			}
			return result;
		}

		/// <summary>
		/// ラジアン角度を center － Π以上 center ＋ Π以下に収める
		/// </summary>
		/// <param name="rad"></param>
		/// <param name="center"></param>
		/// <returns></returns>
		public static double Normalize(double rad, double center)
		{
			// Example: rad 7, center 6 gives Normalize(1) + 6 = 7, a value within Π of center.
			return Normalize(rad - center) + center;
		}
	}

}
