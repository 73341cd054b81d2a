/*
 * Countdown timer: the constructor sets the seconds left, aa63t3td subtracts each tick's elapsed
 * time, qb4ck481 reports expiry, and ToString renders the remainder as minutes and seconds through
 * the static on252611.
 */
using System;
using System.Globalization;

namespace ValleRa
{
public class wvij2qz2
{
  private double remaining;
  // ========================================
  
  public wvij2qz2(double seconds)
  {
    this.remaining = seconds;
  }
  // ========================================
  
  public void aa63t3td(double deltaTime)
  {
    // The tick that crosses zero can leave a negative remainder; only the following call clamps it
    // to 0.
    if (this.remaining > 0)
    {
      this.remaining -= deltaTime;
    }
    else
    {
      this.remaining = 0;
    }
  }
  // ========================================
  
  public bool qb4ck481()
  {
    return this.remaining <= 0;
  }
  // ========================================

  public override string ToString()
  {
	  return on252611(this.remaining);
  }
  // ========================================

  public double n248l84g()
  {
	  return remaining;
  }
	// ========================================

	public static string on252611(double seconds)
	{
		// Rounds up, so 61.2 becomes 62, then 1 minute and 2 seconds, giving "1:02"; negative
		// input fails both > 0 tests below and gives "0:00".
		int totalSeconds = Convert.ToInt32(System.Math.Ceiling(seconds));
		int minutes = Convert.ToInt32(totalSeconds / 60);
		totalSeconds -= minutes * 60;

		return FormatMinutesSeconds(minutes, totalSeconds);
	}
	// ========================================

	private static string FormatMinutesSeconds(int minutes, int seconds)
	{
		if (minutes > 0 || seconds > 0)
		{
			if (minutes > 0)
			{
				return minutes.ToString("0", CultureInfo.InvariantCulture) + ":" + seconds.ToString("00", CultureInfo.InvariantCulture);
			}
			else
			{
				return "0:" + seconds.ToString("00", CultureInfo.InvariantCulture);
			}
		}
		else
		{
			return "0:00";
		}
	}
}
}
