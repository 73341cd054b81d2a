/*
 * Plain data holder of public flags, numeric values, an array, an int, a vector, a float and a
 * physics body, read and written directly by other code; the constructor starts hn7x90yv at -1,
 * clears irdo842p and creates a fresh RigidBody for dilfau6q.
 */
using ValleRa.Math;

namespace ValleRa
{
public partial class m77eh4b9
{
	public bool j2cdbj08;
	public bool d8x53828;
	public bool q7y2865m;
	public bool n92z4wh9;
	public ValleRa.Physics.RigidBody dilfau6q;
	public bool wx70552e;
	public bool dnzw33w0;
	public bool m98xkgzd;
	public bool dz0321al;

	public double pgfenft0;
	public double ow829r9n;
	public double kaf7mzwq;
	public bool cxpy26c3;

	public bool n6nw8oth;
	public bool j4g0f0ra;
	public bool rdclq82z;
	public bool g0a96d18;
	public bool t7owyu9i;
	public bool os9l0ych;
	public double zh92d25d;
	public double e1236e44;
	public bool t06k0397;
	public double yawr3kv6;
	public double p82mopp1;
	public double f8n05oy1;

	public double[] ee2d8bc3;

	public bool y5a917jr;

	public int hn7x90yv;
	public ValleRa.Math.Vector3D rpqa7kh6;
	public float kv0vfsre;
	public bool p88vd5t0;

	public bool irdo842p;
	public m77eh4b9()
	{
		// Starts at -1 rather than the int default of 0.
		this.hn7x90yv = -1;
		this.irdo842p = false;
		this.dilfau6q = new ValleRa.Physics.RigidBody();
	}
}
}
