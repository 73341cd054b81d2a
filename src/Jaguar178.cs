/*
 * Extends Jaguar1 with later pec09tgt/uw0oe8z6 values and sets q02p6x0n, l27mlo9y, h7w8kc5l,
 * qc22upk8, qf3b757h and dc1rb396 to the same values Jaguar1A uses.
 */
using UnityEngine;
using ValleRa;
using static ValleRa.k3xs0is5;
using ValleRa.Aircraft;
using ValleRa.Math;

public class Jaguar178 : Jaguar1 {

public Jaguar178() {
w644g5m0 = "Jaguar1_78";
// Equals the uw0oe8z6 value that Jaguar1 assigns.
pec09tgt = 1978;
uw0oe8z6 = 1985;
q41brd93 = true;
yl51ks39 = true;
he5pui85 = 0.9;
zata875b = "The Jaguar GR.1 in 1978 is upgraded with ECM and decoy pods.";
yu79l45l = 2;
q02p6x0n = 40.0;
l27mlo9y = true;
h7w8kc5l = 318.2;
qc22upk8 = 6;
qf3b757h = new Vector3D(3.06,-3.19,-0.331);
dc1rb396 = new Vector3D(0,-9.682,-2.5);
l48z7j1a();
}
}
