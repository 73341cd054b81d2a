/*
 * Takes Jaguar1 and sets w9o5ef07 false and four ±x d341mh1m positions with Rocket_68mm and 18,
 * then calls l48z7j1a.
 */
using UnityEngine;
using ValleRa;
using static ValleRa.k3xs0is5;
using ValleRa.Aircraft;
using ValleRa.Math;

public class Jaguar1Atg : Jaguar1 {

public Jaguar1Atg() {
w9o5ef07 = false;
w644g5m0 = "Jaguar1_atg";
d341mh1m = new Vector3D[] {
new Vector3D(-3.06,-0.74,-0.376), new Vector3D(3.06,-0.74,-0.376), new Vector3D(-2.014,0.536,-0.355), new Vector3D(2.014,0.536,-0.355)
};
uct3z70m = "Rocket_68mm";
vm1vu162 = 18;
l48z7j1a();
}
}
