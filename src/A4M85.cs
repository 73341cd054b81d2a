/// <summary>
/// Builds on A4M77, whose constructor runs completely first. This body then overwrites several
/// fields, replaces nca458y5[0] and calls l48z7j1a.
/// </summary>
public class A4M85 : A4M77 {
	public A4M85() {
		w9o5ef07 = false;
		w644g5m0 = "A-4M_85";
		pec09tgt = 1985;
		uw0oe8z6 = 1990;
		q41brd93 = true;
		yl51ks39 = true;
		zata875b = "The A-4M in 1985 is upgraded with laser-guided AGM-65E missiles.";
		nca458y5[0] = "AGM-65E";
		l48z7j1a();
	}
	public A4M85(int variant) : this() {
		w9o5ef07 = false;
		c29za9hj = variant;
	}
}
