/*
 * Keeps everything Hunter6 sets and adds an RP-3 entry with count 16 and sixteen positions, then
 * calls l48z7j1a. The d341mh1m and Rocket_68mm fields that the other Atg classes assign are left
 * as Hunter6 leaves them.
 */
using UnityEngine;
using ValleRa;
using static ValleRa.k3xs0is5;
using ValleRa.Aircraft;
using ValleRa.Math;

public class Hunter6Atg : Hunter6 {

public Hunter6Atg() {
w9o5ef07 = true;
w644g5m0 = "Hunter6_atg";
c6729364 = false;
nca458y5 = new string[] {
"RP-3"
};
o420678x = new int[] {
16
};
// Two rows of eight ±x positions. Each second-row point sits 0.14 higher in y than its first-row
// partner and about 0.12 to 0.13 lower in z, for example -2.26 to -2.12 and -0.35 to -0.48.
i2trl4yd = new Vector3D[] {
new Vector3D(-4.56,-2.26,-0.35), new Vector3D(4.56,-2.26,-0.35), new Vector3D(-4.24,-2.03,-0.35), new Vector3D(4.24,-2.03,-0.35), new Vector3D(-3.92,-1.67,-0.33999999999999997), new Vector3D(3.92,-1.67,-0.33999999999999997), new Vector3D(-3.6,-1.37,-0.32999999999999996), new Vector3D(3.6,-1.37,-0.32999999999999996), new Vector3D(-4.56,-2.12,-0.48), new Vector3D(4.56,-2.12,-0.48), new Vector3D(-4.24,-1.89,-0.47), new Vector3D(4.24,-1.89,-0.47), new Vector3D(-3.92,-1.53,-0.45999999999999996), new Vector3D(3.92,-1.53,-0.45999999999999996), new Vector3D(-3.6,-1.23,-0.44999999999999996), new Vector3D(3.6,-1.23,-0.44999999999999996)
};
l48z7j1a();
}

}
