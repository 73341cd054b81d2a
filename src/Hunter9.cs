/*
 * Builds the Hunter FGA.9 type directly on AircraftType rather than on Hunter6, so every value is
 * assigned in full even where it matches Hunter6's. The call order is the same: scalars, local
 * arrays, the new ue842w53, s26cx4f4, am6xis38, the four table loads, thrust scaling, then
 * z97v5tp2. It differs from Hunter6 in q41brd93, u08123kp, several mass-like figures, q47x15ar and
 * a few table entries.
 */
using UnityEngine;
using ValleRa;
using static ValleRa.k3xs0is5;
using ValleRa.Aircraft;
using ValleRa.Math;

public class Hunter9 : ValleRa.AircraftType {

public Hunter9() {
w9o5ef07 = true;
w644g5m0 = "Hunter9";
wnm1rm5c = "Hunter FGA.9";
t88om52o = vw7djewh.RAF;
pec09tgt = 1960;
uw0oe8z6 = 1969;
b14l5e81 = 2;
// Set true here; Hunter9Atg sets it back to false.
q41brd93 = true;
dlv52w2o = 0.3;
sy6vzg0w = 2.0;
l5oxt2u5 = 2.0;
u08123kp = 180.0;
cewt4ou1 = 2305.2;
d20sgjj3 = 0.88;
iy42w682 = 21.5;
kz1s43f5 = 4.0;
c54v95fv = 8.3;
hj4820gu = "loading_hunter9";
zata875b = "The Hunter FGA.9 is a fighter-bomber version of the Hunter F.6.";
u6gg61o8 = 6590.8;
eis4v7kn = 1369.0;
k476psbn = 46967.6;
a7bc92r2 = 12272.6;
z9h739y0 = 65825.6;
v0841a62 = 32.42;
z7q8kjgf = 10.26;
fe1c96fk = 3.44;
bx3qi928 = 7.0;
vib415n6 = 319.14;
hgm65956 = 0.94;
bz3hv6ow = 0.94;
x5rg5839 = 15697.2;
ec747z2c = 0.1142;
q79928iu = 3.9482;
r0woeqkg = 0.0123;
o6zflzr3 = -15.1556;
xw1dte8r = -3.5782;
b23w402q = -0.4186;
p8219wey = -0.0491;
n23cp5l8 = -0.269;
qq373n7n = 0.0288;
pnh5m62g = 0.168;
u6414h5l = -0.021;
mw08l9bb = -1.2301;
f14vv8c9 = 0.602;
w18mf0k5 = 0.25;
cl3v62d3 = 16.31;
r4im22i9 = 281.09;
lk2762l7 = 205.89;
double[] machFactors = new double[] {1, 1, 1, 1, 1, 1, 0.984, 0.993, 1.001, 1.001, 3.572, 3.611, 3.635};
j9164xrl = false;
// Slightly above Hunter6's 44704.6. After scaling, the 0.968 entry gives about 43743.4.
q47x15ar = 45189.5;
double[] altitudeThrustFactors = new double[] {1, 0.952, 0.906, 0.86, 0.816, 0.773, 0.713, 0.656, 0.603, 0.553, 0.507, 0.464, 0.425, 0.388, 0.354, 0.323, 0.294, 0.268, 0.245, 0.223, 0.205, 0.189, 0.168, 0.14, 0.115, 0.093, 0.075, 0.059, 0};
double[] machThrustFactors = new double[] {1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160, 1.231, 0};
double liftSlopeStart = 0;
double liftSlopeStep = 0.1;
double[] liftSlopeFactors = new double[] {1, 1, 1, 1, 1, 0.991, 0.975, 0.958, 0.937, 0.937, 0.749, 0.73, 0.73};
double maxLiftStart = 0;
double maxLiftStep = 0.1;
double[] maxLiftFactors = new double[] {1.268, 1.251, 1.201, 1.118, 1, 0.985, 0.978, 0.963, 0.963, 0.978, 0.609, 0.530, 0.460};
// Matches Hunter6's array until near the end, where the closing values are 0.676, 0.676 and 0
// instead of 0.903, 0.693 and 0.
double[] altitudeEfficiency = new double[] {0.938, 0.940, 0.940, 0.940, 0.940, 0.940, 0.940, 0.940, 0.940, 0.940, 0.940, 0.940, 0.940, 0.940, 0.940, 0.940, 0.940, 0.940, 0.940, 0.940, 0.940, 0.940, 0.940, 0.939, 0.928, 0.916, 0.676, 0.676, 0};
ue842w53 = new Table1D();
ue842w53.Set(609.6, 0, altitudeEfficiency, false);
t1476ma0 = new string[] {
"30MM_ADEN4"
};
nouh0rv0 = new int[] {
4
};
t8v54ea1 = new Vector3D[] {
new Vector3D(-0.24,4.39,-0.41), new Vector3D(0.24,4.39,-0.41), new Vector3D(-0.37,3.97,-0.37), new Vector3D(0.37,3.97,-0.37)
};
thm4500b = 600;
j852qetk = "ARI 5820";
tgw8k0vg = true;
w3p02u07 = new Vector3D(5.117,-3.603,-0.261);
r5urwj9y = new Vector3D[] {
new Vector3D(0,-7.64,0)
};
s26cx4f4();
am6xis38(machFactors);
dohq5x42.Set(liftSlopeStep, liftSlopeStart, liftSlopeFactors, false);
bl7i5f38.Set(maxLiftStep, maxLiftStart, maxLiftFactors, false);
u44n9482.Set(609.6, 0, altitudeThrustFactors, false);
r7y7k55s.Set(0.1, 0, machThrustFactors, false);
// Comes after Set so that the multiplier applies to the machThrustFactors just loaded.
r7y7k55s.MultiplyValues(q47x15ar);
z97v5tp2();
}

}
