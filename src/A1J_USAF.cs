/*
 * Runs the A1J constructor first, then overwrites only its name, operator, year span and flag
 * fields with USAF values, keeping everything else A1J set.
 */
using ValleRa;
using ValleRa.Math;

public class A1J_USAF : A1J
{
	public A1J_USAF () : base()
	{
		w9o5ef07 = true;
		w644g5m0 = "A-1J_USAF";
		wnm1rm5c = "A-1J Skyraider";
		t88om52o = ValleRa.k3xs0is5.vw7djewh.USAF;
		pec09tgt = 1964;
		uw0oe8z6 = 1972;
		b14l5e81 = 2;
		q41brd93 = true;
		tu82j2rp = true;
		s9n1509u = false;
		r976kzbt = "A-1H_USAF";
		zata875b = "The A-1J is used by the USAF for close-air-support and 'Sandy' rescue roles.";
	}
}
