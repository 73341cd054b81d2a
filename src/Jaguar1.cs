/*
 * Relabels the JaguarA setup with its own strings and pec09tgt/uw0oe8z6 values, and swaps the
 * first t1476ma0 entry before calling l48z7j1a.
 */
using UnityEngine;
using ValleRa;
using static ValleRa.k3xs0is5;
using ValleRa.Aircraft;
using ValleRa.Math;

public class Jaguar1 : JaguarA {

public Jaguar1() {
w644g5m0 = "Jaguar1";
wnm1rm5c = "Jaguar GR.1";
t88om52o = vw7djewh.RAF;
pec09tgt = 1974;
uw0oe8z6 = 1978;
b14l5e81 = 2;
zata875b = "The Jaguar GR.1 is the RAF designation for the Anglo-French attack jet aircraft.";
// Writes into the array left by JaguarA, so that array needs at least one element; nouh0rv0 keeps
// its inherited value.
t1476ma0[0] = "30MM_ADEN4";
l48z7j1a();
}

}
