/*
 * An abstract scenario base holding name strings, an aircraft key, a year range from uo235us8 to
 * f0k61963, a numeric value and two display flags. It also has methods that write these into
 * PrefData. Subclasses such as ec2qw1mw fill the fields and answer the abstract queries that
 * g3i2g4x1 forwards.
 */
using System.Collections.Generic;

namespace ValleRa
{
	public abstract partial class zk57w968
    {
		public int d081pri4 = 1;
		public string ov8a8464;
		public string lx7h6625;
		public int uo235us8;
		public int f0k61963;
		public string l35w1rt3;
		public bool co8y4oi8;
		public bool e7xp61kj;

		#region Public methods
		public void n4un7bhy()
		{
			PrefData.r1q73t6d = uo235us8;
			PrefData.anj05s6o = ov8a8464;
			PrefData.tvm02qdl = 0;
			// r2n56uca.exx9p7v3 and n215244b run only when q79y432z(ov8a8464) is false, while
			// c597486u is set either way.
			if (!PrefData.q79y432z(ov8a8464))
			{
				r2n56uca.exx9p7v3(l35w1rt3);
				PrefData.n215244b(d081pri4);
			}
			PrefData.c597486u = true;
		}
		public bool jl0m2ybv()
		{
			return s02e6xj3(PrefData.r1q73t6d);
		}
		public bool s02e6xj3(int year)
		{
			// Strictly after the end year: with 1992, the year 1993 is past and 1992 is not.
			return year > f0k61963;
		}
		public void b5cpd3ez()
		{
			// Raises a year below uo235us8 up to it, for example 1950 to 1954 with ec2qw1mw.
			// exx9p7v3 is then called only while the year is not past f0k61963.
			if (PrefData.r1q73t6d < uo235us8)
			{
				PrefData.r1q73t6d = uo235us8;
				PrefData.c597486u = true;
			}

			if (PrefData.r1q73t6d <= f0k61963)
			{
				r2n56uca.exx9p7v3(l35w1rt3);
			}
		}
		#endregion

		#region Abstract methods
		public abstract bool n8rz09m7(int first, int second, bool flag);
		public abstract int w0a4o01e(int value, int amount);
		public abstract string av84em2b(int year);
		public abstract string q2v4299x();
		public abstract int ov07h5lh();
		public abstract List<k3xs0is5.vw7djewh> qtoil4br(AircraftType aircraft, int index);
		#endregion
	}
}
