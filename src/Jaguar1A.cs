/*
 * Builds the Jaguar GR.1A type on AircraftType in the same order as the Harrier and Hunter types,
 * but with a second thrust path. It is the only type here with j9164xrl true: ca0k58i7 and the
 * m67fu56b table are set alongside r7y7k55s and q47x15ar, and each table is loaded before it is
 * scaled. No ue842w53 table is created. The Mach-indexed arrays are longer (18 and 19 entries),
 * and the altitude array is shorter (26).
 */
using UnityEngine;
using ValleRa;
using static ValleRa.k3xs0is5;
using ValleRa.Aircraft;
using ValleRa.Math;

public class Jaguar1A : ValleRa.AircraftType {

public Jaguar1A() {
w644g5m0 = "Jaguar1A";
wnm1rm5c = "Jaguar GR.1A";
t88om52o = vw7djewh.RAF;
pec09tgt = 1983;
uw0oe8z6 = 1990;
b14l5e81 = 2;
c6729364 = false;
q41brd93 = true;
he5pui85 = 0.9;
b6xk7y6t = 6.5;
dlv52w2o = 0.5;
sy6vzg0w = 2.0;
l5oxt2u5 = 2.0;
u08123kp = 180.0;
ro31v71p = true;
cewt4ou1 = 3953.6000000000004;
d20sgjj3 = 0.68;
// Holds the same string that Jaguar178 assigns to w644g5m0.
r976kzbt = "Jaguar1_78";
iy42w682 = 23.0;
kz1s43f5 = 4.5;
c54v95fv = 9.202;
zata875b = "The Jaguar GR.1A is a version with upgraded engine and avionics.";
u6gg61o8 = 7000.0;
eis4v7kn = 3406.0;
k476psbn = 73997.0;
a7bc92r2 = 5446.0;
z9h739y0 = 67732.0;
v0841a62 = 24.18;
z7q8kjgf = 8.68;
fe1c96fk = 3.22;
bx3qi928 = 6.5;
vib415n6 = 333.33;
hgm65956 = 1.6;
bz3hv6ow = 0.98;
x5rg5839 = 14000.0;
ec747z2c = -0.0508;
q79928iu = 4.198;
r0woeqkg = 0.0151;
o6zflzr3 = -31.6372;
xw1dte8r = -2.9137;
b23w402q = -0.9787;
p8219wey = -0.0019;
n23cp5l8 = -0.2541;
qq373n7n = 0.0255;
pnh5m62g = 0.1282;
u6414h5l = -0.0232;
mw08l9bb = -1.7732;
f14vv8c9 = 0.766;
w18mf0k5 = 0.25;
cl3v62d3 = 23.24;
r4im22i9 = 200.0;
lk2762l7 = 236.2;
double[] machFactors = new double[] {1, 1, 1, 1, 1, 1, 0.944, 0.935, 0.922, 0.921, 3.185, 3.839, 3.775, 3.678, 3.623, 3.509, 3.398, 3.289};
// True here, where the Harrier and Hunter types set false. It goes with ca0k58i7 and the m67fu56b
// table below, which those types never assign.
j9164xrl = true;
ca0k58i7 = 71600.0;
q47x15ar = 47800.0;
// Its 26 entries share the first 19 values with Harrier3's array. With the 609.6 step, the closing
// 0 would sit at 25 × 609.6 = 15240.
double[] altitudeThrustFactors = new double[] {1, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.30, 0.277, 0.25, 0.227, 0.206, 0.187, 0.17, 0.155, 0};
// This array and machThrustFactors each have 19 entries ending in 0, one more than machFactors and
// the lift arrays (18).
double[] afterburnerMachFactors = new double[] {1, 0.98, 0.98, 0.99, 1.02, 1.071, 1.131, 1.212, 1.323, 1.444, 1.596, 1.768, 1.97, 2.192, 2.424, 2.505, 2.616, 2.727, 0};
// The first 11 values match Harrier3's machThrustFactors. The array then keeps rising where
// Harrier3's drops to 0.
double[] machThrustFactors = new double[] {1, 0.974, 0.957, 0.965, 0.983, 1.017, 1.070, 1.139, 1.226, 1.357, 1.496, 1.678, 1.896, 2.148, 2.4, 2.443, 2.487, 2.53, 0};
double liftSlopeStart = 0;
double liftSlopeStep = 0.1;
double[] liftSlopeFactors = new double[] {1, 1, 1, 1, 1, 0.998, 0.981, 0.96, 0.935, 0.935, 0.758, 0.748, 0.748, 0.748, 0.748, 0.748, 0.748, 0.748};
double maxLiftStart = 0;
double maxLiftStep = 0.1;
double[] maxLiftFactors = new double[] {0.971, 0.973, 0.978, 0.987, 1, 1, 1, 0.992, 0.976, 0.961, 0.937, 0.780, 0.591, 0.465, 0.370, 0.299, 0.236, 0.197};
t1476ma0 = new string[] {
"30MM_ADEN4"
};
nouh0rv0 = new int[] {
2
};
thm4500b = 300;
t8v54ea1 = new Vector3D[] {
new Vector3D(-0.626,3.012,-0.721), new Vector3D(0.626,3.012,-0.721)
};
// These six assignments carry the same values that Jaguar178 gives the same fields.
yu79l45l = 2;
q02p6x0n = 40.0;
l27mlo9y = true;
h7w8kc5l = 318.2;
qc22upk8 = 6;
qf3b757h = new Vector3D(3.06,-3.19,-0.331);
dc1rb396 = new Vector3D(0,-9.682,-2.5);
w3p02u07 = new Vector3D(4.282,-3.274,0.106);
r5urwj9y = new Vector3D[] {
new Vector3D(-0.406,-4.634,-0.396), new Vector3D(0.406,-4.634,-0.396)
};
// Set only in this file, and before s26cx4f4 runs.
kj78n291 = true;
s26cx4f4();
am6xis38(machFactors);
dohq5x42.Set(liftSlopeStep, liftSlopeStart, liftSlopeFactors, false);
bl7i5f38.Set(maxLiftStep, maxLiftStart, maxLiftFactors, false);
u44n9482.Set(609.6, 0, altitudeThrustFactors, false);
m67fu56b.Set(0.1, 0, afterburnerMachFactors, false);
// Scaled by ca0k58i7 (71600), just as r7y7k55s is scaled by q47x15ar (47800). If every entry is
// multiplied, 0.98 gives 70168 here and 0.974 gives about 46557.2 there.
m67fu56b.MultiplyValues(ca0k58i7);
r7y7k55s.Set(0.1, 0, machThrustFactors, false);
r7y7k55s.MultiplyValues(q47x15ar);
// Called only after both thrust tables are loaded and scaled.
z97v5tp2();
}

}
