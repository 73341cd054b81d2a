/*
 * Builds one complete aircraft type on AircraftType. The constructor first assigns scalar fields.
 * It then declares local factor arrays that are only handed to tables near the end. ue842w53 is
 * the one table created with new here. The other four tables are filled after s26cx4f4 and
 * am6xis38 have run, the thrust table is scaled by q47x15ar, and z97v5tp2 is called last.
 */
using UnityEngine;
using ValleRa;
using static ValleRa.k3xs0is5;
using ValleRa.Aircraft;
using ValleRa.Math;

public class Harrier3 : ValleRa.AircraftType {

public Harrier3() {
w9o5ef07 = true;
w644g5m0 = "Harrier3";
wnm1rm5c = "Harrier GR.3";
t88om52o = vw7djewh.RAF;
pec09tgt = 1973;
uw0oe8z6 = 1991;
b14l5e81 = 2;
c6729364 = false;
n511pl4u = true;
qcignz69 = 8.5;
dlv52w2o = 0.5;
sy6vzg0w = 1.0;
l5oxt2u5 = 2.0;
u08123kp = 150.0;
cewt4ou1 = 698.6;
d20sgjj3 = 0.6;
iy42w682 = 20.0;
kz1s43f5 = 4.0;
c54v95fv = 7.05;
zata875b = "The Harrier GR.3 is an improved version with more advanced avionics.";
u6gg61o8 = 6140.0;
eis4v7kn = 2295.0;
k476psbn = 34704.5;
a7bc92r2 = 6705.5;
z9h739y0 = 37646.2;
v0841a62 = 18.68;
z7q8kjgf = 7.7;
fe1c96fk = 2.57;
bx3qi928 = 7.8;
vib415n6 = 308.7;
hgm65956 = 0.96;
bz3hv6ow = 0.96;
x5rg5839 = 15544.8;
ec747z2c = 0.0714;
q79928iu = 4.149;
r0woeqkg = 0.0229;
o6zflzr3 = -29.8892;
xw1dte8r = -1.7523;
b23w402q = -0.8634;
p8219wey = -0.0002;
n23cp5l8 = -0.2645;
qq373n7n = 0.0191;
pnh5m62g = 0.0131;
u6414h5l = 0.0021;
mw08l9bb = -0.6868;
f14vv8c9 = 0.766;
w18mf0k5 = 0.14;
cl3v62d3 = 23.0;
r4im22i9 = 250.85;
lk2762l7 = 187.39;
// machFactors has 13 entries, the same count as both lift arrays, but it goes to am6xis38 rather
// than to a Table1D.
double[] machFactors = new double[] {1, 1, 1, 1, 1, 1, 0.953, 0.951, 0.945, 1.007, 3.856, 3.113, 4.189};
j9164xrl = false;
q47x15ar = 95636.8;
// Has 29 entries, the same count as altitudeEfficiency, and both use a 609.6 step from 0. If Set
// puts entry i at i × 609.6, the closing 0 lands at 28 × 609.6 = 17068.8.
double[] altitudeThrustFactors = new double[] {1, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.30, 0.277, 0.233, 0.197, 0.165, 0.137, 0.113, 0.093, 0.075, 0.060, 0.046, 0};
double[] machThrustFactors = new double[] {1, 0.974, 0.957, 0.965, 0.983, 1.017, 1.070, 1.139, 1.226, 1.357, 1.496, 0};
double liftSlopeStart = 0;
double liftSlopeStep = 0.1;
double[] liftSlopeFactors = new double[] {1, 1, 1, 1, 1, 1, 0.985, 0.948, 0.902, 0.902, 0.652, 0.652, 0.652};
double maxLiftStart = 0.0;
double maxLiftStep = 0.1;
double[] maxLiftFactors = new double[] {1.252, 1.237, 1.19, 1.111, 1, 0.985, 0.978, 0.963, 0.963, 0.96, 0.806, 0.701, 0.609};
double[] altitudeEfficiency = new double[] {0.907, 0.913, 0.919, 0.925, 0.93, 0.934, 0.939, 0.943, 0.946, 0.949, 0.952, 0.955, 0.957, 0.958, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.946, 0.922, 0.922, 0};
ue842w53 = new Table1D();
// The arguments go step, start, values, as the liftSlopeStep and liftSlopeStart locals passed
// below show.
ue842w53.Set(609.6, 0, altitudeEfficiency, false);
x53jah63 = 1.1;
nca458y5 = new string[] {
"AIM-9H"
};
o420678x = new int[] {
2
};
// There are two positions to match the 2 in o420678x; nouh0rv0 and t8v54ea1 below follow the same
// count-to-positions match.
i2trl4yd = new Vector3D[] {
new Vector3D(-2.71,-0.56,-0.476), new Vector3D(2.71,-0.56,-0.476)
};
t1476ma0 = new string[] {
"30MM_ADEN4"
};
nouh0rv0 = new int[] {
2
};
thm4500b = 260;
t8v54ea1 = new Vector3D[] {
new Vector3D(-0.43,1.76,-1.02), new Vector3D(0.43,1.76,-1.02)
};
yu79l45l = 2;
j9w9zj56 = 0.9;
w3p02u07 = new Vector3D(3.763,-2.903,-0.259);
s26cx4f4();
am6xis38(machFactors);
// Unlike ue842w53, dohq5x42, bl7i5f38, u44n9482 and r7y7k55s are not created in this constructor,
// so they must already be non-null here or these calls throw NullReferenceException.
dohq5x42.Set(liftSlopeStep, liftSlopeStart, liftSlopeFactors, false);
bl7i5f38.Set(maxLiftStep, maxLiftStart, maxLiftFactors, false);
u44n9482.Set(609.6, 0, altitudeThrustFactors, false);
r7y7k55s.Set(0.1, 0, machThrustFactors, false);
// This follows Set so that the scale applies to the machThrustFactors just loaded. If every entry
// is multiplied, 1 becomes 95636.8, 0.974 becomes about 93150.2, and the closing 0 stays 0.
r7y7k55s.MultiplyValues(q47x15ar);
// Runs last, once every table is loaded and scaled.
z97v5tp2();
}

}
