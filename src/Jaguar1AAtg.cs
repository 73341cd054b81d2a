/*
 * Takes Jaguar1A and sets w9o5ef07 false, then gives r976kzbt the string that Jaguar178Atg uses as
 * its w644g5m0. It adds the Rocket_68mm values, and a second constructor also stores an external
 * id.
 */
using UnityEngine;
using ValleRa;
using static ValleRa.k3xs0is5;
using ValleRa.Aircraft;
using ValleRa.Math;

public class Jaguar1AAtg : Jaguar1A {

public Jaguar1AAtg() {
w9o5ef07 = false;
w644g5m0 = "Jaguar1A_atg";
r976kzbt = "Jaguar1_78_atg";
// Only two positions here, where the other Atg classes use four.
d341mh1m = new Vector3D[] {
new Vector3D(-2.71,-0.86,-0.46), new Vector3D(2.71,-0.86,-0.46)
};
uct3z70m = "Rocket_68mm";
vm1vu162 = 18;
l48z7j1a();
}
public Jaguar1AAtg(int external_id) : this() {
w9o5ef07 = false;
c29za9hj = external_id;
}
}
