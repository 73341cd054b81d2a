/*
 * Takes Jaguar1A90 and sets w9o5ef07 false, four ±x d341mh1m positions and Rocket_68mm values. A
 * second constructor also stores an external id.
 */
using UnityEngine;
using ValleRa;
using static ValleRa.k3xs0is5;
using ValleRa.Aircraft;
using ValleRa.Math;

public class Jaguar1A90Atg : Jaguar1A90 {

public Jaguar1A90Atg() {
w9o5ef07 = false;
w644g5m0 = "Jaguar1A_90_atg";
r976kzbt = "Jaguar1_90_atg";
d341mh1m = new Vector3D[] {
new Vector3D(-2.292,0.537,-0.440), new Vector3D(2.292,0.537,-0.440), new Vector3D(-1.850,0.537,-0.440), new Vector3D(1.850,0.537,-0.440)
};
uct3z70m = "Rocket_68mm";
vm1vu162 = 18;
l48z7j1a();
}
/// <summary>
/// this() runs the whole parameterless chain, including its l48z7j1a call, before c29za9hj receives
/// external_id.
/// </summary>
public Jaguar1A90Atg(int external_id) : this() {
w9o5ef07 = false;
c29za9hj = external_id;
}
}
