/*
 * Starts from Hunter9, clears q41brd93, and adds four ±x d341mh1m positions with the Rocket_68mm
 * values, then calls l48z7j1a.
 */
using UnityEngine;
using ValleRa;
using static ValleRa.k3xs0is5;
using ValleRa.Aircraft;
using ValleRa.Math;

public class Hunter9Atg : Hunter9 {

public Hunter9Atg() {
w9o5ef07 = true;
w644g5m0 = "Hunter9_atg";
c6729364 = false;
q41brd93 = false;
d341mh1m = new Vector3D[] {
new Vector3D(-4.19,-1.84,-0.72), new Vector3D(4.19,-1.84,-0.72), new Vector3D(-2.64,-0.25,-0.72), new Vector3D(2.64,-0.25,-0.72)
};
uct3z70m = "Rocket_68mm";
vm1vu162 = 18;
ebl7eigx = 544.0;
l48z7j1a();
}

}
