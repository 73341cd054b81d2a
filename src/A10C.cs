/*
 * Derives A10C from A10A_78: the whole A10A_78 setup, z97v5tp2 included, runs first. This
 * constructor then overwrites some members, replaces nca458y5[0] in place and calls l48z7j1a.
 */
using ValleRa;
using ValleRa.Math;

public class A10C : A10A_78
{
	public A10C () : base()
	{
		w9o5ef07 = false;
		w644g5m0 = "A-10C";
		wnm1rm5c = "A-10C Thunderbolt II";
		t88om52o = ValleRa.k3xs0is5.vw7djewh.USAF;
		pec09tgt = 2007;
		uw0oe8z6 = 2028;
		b14l5e81 = 2;
		q41brd93 = false;
		yl51ks39 = false;
		c6729364 = false;
		jw584oeu = true;
		he5pui85 = 1.7999999999999998;
		zata875b = "The A-10C is a modernized version of the A-10 with improved avionics.";
		this.nca458y5[0] = "AGM-65D";
		yu79l45l = 2;
		q02p6x0n = 70f;
		l27mlo9y = true;
		h7w8kc5l = 285.76;
		l48z7j1a();
	}
	public A10C (int id) : this()
	{
		w9o5ef07 = false;
		c29za9hj = id;
	}
}
