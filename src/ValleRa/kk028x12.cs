/*
 * Shared state for cim34964: its constructor seeds the speed, Mach, altitude and limit fields, and
 * each step rewrites them. Setting rb2u441g makes that step return without doing anything.
 */
namespace ValleRa
{
	public partial class kk028x12
	{
		public bool rb2u441g;

		public double d523yj8r;

		public double q38c46o1;

		public double rrb92b7q;

		public double g36bqfcg;

		public double yz42x1q8;

		public double l539j3td;

		public double fjazye07;

		public double abjt0lmi;

		public bool ldh2yfji;

		public bool j59l6gwk;

		public bool q328wr9f;

		public bool voklz5u9;

		public int oc336v0d;

		public int w3x2j3x1;

		public MissileDefinition nrate939;

		public MissileDefinition gj8xd9d6;

		public int p96064k5;

		public double w2z59166;

		public double hi615ns7;

		public double gllm4q5h;

		public kk028x12()
		{
		}
	}
}
