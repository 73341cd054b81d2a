/*
 * A fixed scenario subclass of zk57w968 that sets its name strings, a 1954 to 1992 year range, a
 * value of 1 and an aircraft key, and answers most abstract queries with constants.
 */
using System.Collections.Generic;

namespace ValleRa
{
	public class ec2qw1mw : zk57w968
	{
		public ec2qw1mw()
		{
			ov8a8464 = "Attack1";
			lx7h6625 = "Attack 1954-92";
			uo235us8 = 1954;
			f0k61963 = 1992;
			d081pri4 = 1;
			l35w1rt3 = "P-51D_atg";
		}
		public override string av84em2b(int year)
		{
			return string.Empty;
		}
		public override bool n8rz09m7(int first, int second, bool flag)
		{
			return true;
		}
		public override int w0a4o01e(int value, int amount)
		{
			// The result depends only on amount: any positive amount gives 1, and zero or negative
			// gives 0.
			if (amount > 0)
			{
				return 1;
			}
			return 0;
		}
		public override string q2v4299x()
		{
			return null;
		}
		public override int ov07h5lh()
		{
			return 1;
		}
		public override List<k3xs0is5.vw7djewh> qtoil4br(AircraftType aircraft, int index)
		{
			return k8cxwd46.fz8g4wf0(aircraft, index);
		}
	}
}
