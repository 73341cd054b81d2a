/*
 * Builds on Jaguar1A with later pec09tgt/uw0oe8z6 values, an AIM-9L entry with count 2 at two ±x
 * positions, and new h7w8kc5l, qf3b757h and dc1rb396 values. It also turns on w60y2h0w and
 * yl51ks39, then calls l48z7j1a.
 */
using UnityEngine;
using ValleRa;
using static ValleRa.k3xs0is5;
using ValleRa.Aircraft;
using ValleRa.Math;

public class Jaguar1A90 : Jaguar1A {

public Jaguar1A90() {
w644g5m0 = "Jaguar1A_90";
// Equals the uw0oe8z6 value that Jaguar1A assigns.
pec09tgt = 1990;
uw0oe8z6 = 1997;
q41brd93 = true;
yl51ks39 = true;
r976kzbt = "Jaguar1_90";
zata875b = "The Jaguar GR.1A in 1990 is upgraded with over-wing missile pylons.";
nca458y5 = new string[] {
"AIM-9L"
};
o420678x = new int[] {
2
};
i2trl4yd = new Vector3D[] {
new Vector3D(-2.011,-0.661,0.62), new Vector3D(2.011,-0.661,0.62)
};
h7w8kc5l = 418.2;
qf3b757h = new Vector3D(0.378,-3.012,-0.909);
dc1rb396 = new Vector3D(2.59,-9.33,-2.5);
w60y2h0w = true;
l48z7j1a();
}

}
