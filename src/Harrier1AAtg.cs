/*
 * Sets the name strings, four Vector3D positions in ±x pairs and the Rocket_68mm values on a
 * y86ys0mi subclass, then calls l48z7j1a.
 */
using UnityEngine;
using ValleRa;
using static ValleRa.k3xs0is5;
using ValleRa.Aircraft;
using ValleRa.Math;

public class Harrier1AAtg : ValleRa.Aircraft.y86ys0mi {

public Harrier1AAtg() {
w9o5ef07 = true;
w644g5m0 = "Harrier1A_atg";
// Holds the same string that Harrier1Atg assigns to w644g5m0.
r976kzbt = "Harrier1_atg";
c6729364 = false;
d341mh1m = new Vector3D[] {
new Vector3D(-2.71,-0.86,-0.46), new Vector3D(2.71,-0.86,-0.46), new Vector3D(-1.87,-0.08,-0.32), new Vector3D(1.87,-0.08,-0.32)
};
uct3z70m = "Rocket_68mm";
vm1vu162 = 18;
ebl7eigx = 544.0;
l48z7j1a();
}

}
