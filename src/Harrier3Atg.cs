/*
 * Starts from the full Harrier3 setup, calls bykk8gs2, then adds four ±x d341mh1m positions and
 * the Rocket_68mm values before l48z7j1a.
 */
using UnityEngine;
using ValleRa;
using static ValleRa.k3xs0is5;
using ValleRa.Aircraft;
using ValleRa.Math;

public class Harrier3Atg : Harrier3 {

public Harrier3Atg() {
w9o5ef07 = true;
w644g5m0 = "Harrier3_atg";
c6729364 = false;
// Runs after the whole Harrier3 constructor has finished and before the d341mh1m and rocket fields
// are assigned.
bykk8gs2();
d341mh1m = new Vector3D[] {
new Vector3D(-2.71,-0.86,-0.46), new Vector3D(2.71,-0.86,-0.46), new Vector3D(-1.87,-0.08,-0.32), new Vector3D(1.87,-0.08,-0.32)
};
uct3z70m = "Rocket_68mm";
vm1vu162 = 18;
ebl7eigx = 544.0;
l48z7j1a();
}

}
