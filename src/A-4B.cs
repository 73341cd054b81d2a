/*
 * Fills one AircraftType with fixed values for the A-4B. Inherited fields are assigned directly
 * and lookup tables are built from local arrays. The constructor then calls s26cx4f4, am6xis38 and
 * the Set calls on four inherited tables. z97v5tp2 runs last, once every value is in place. All
 * data is literal, and the constructor reads no input.
 */
using System;
using ValleRa;
using Math = ValleRa.Math;
public class A_4B: AircraftType
{
public A_4B()
{
// Global
w9o5ef07 = true;

//I_Aircraft
w644g5m0 = "A-4B";
wnm1rm5c = "A4D-2 (A-4B) Skyhawk";
s8b8205r = "A4D-2 Skyhawk";
t88om52o = k3xs0is5.vw7djewh.USN;
pec09tgt = 1957;
uw0oe8z6 = 1965;
b14l5e81 = 2;
c6729364 = false;

s9n1509u = true;
he5pui85 = 0.9;
dlv52w2o = 0.5;
sy6vzg0w = 1;
l5oxt2u5 = 2;
u08123kp = 210;
ro31v71p = true;
cewt4ou1 = 2653.56;
d20sgjj3 = 1.04;
iy42w682 = 20;
kz1s43f5 = 4;
zata875b = "The A4D-2 (later re-designated A-4B) is an improved production version of A-4.";
u6gg61o8 = 4066.5;
eis4v7kn = 2489.4;
k476psbn = 17909.3;
a7bc92r2 = 5594.3;
z9h739y0 = 20191.4;
v0841a62 = 24.15;
z7q8kjgf = 8.38;
fe1c96fk = 3.29;
bx3qi928 = 7.0;
vib415n6 = 295.46;
// hgm65956 and bz3hv6ow both equal 0.916, the largest entry of a4d2punchProfile below.
hgm65956 = 0.916;
bz3hv6ow = 0.916;
x5rg5839 = 12832;
ec747z2c = -0.0152;
q79928iu = 3.7364;
r0woeqkg = 0.0125;
o6zflzr3 = -10.4457;
xw1dte8r = -1.6672;
b23w402q = -1.0286;
p8219wey = -0.167;
n23cp5l8 = -0.26;
qq373n7n = 0.0882;
pnh5m62g = 0.4143;
u6414h5l = 0.0212;
mw08l9bb = -1.7161;
f14vv8c9 = 0.632;
w18mf0k5 = 0.24;
cl3v62d3 = 19.68;
r4im22i9 = 270;
lk2762l7 = 177.1;
sod85zl8 = 2;

double[] a4b = new double[]{1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.966, 0.97, 0.97, 1.149, 5.803, 6.225, 6.608};
j9164xrl = false;
q47x15ar = 34251.3;
// a4d2 and a4d2punchProfile each hold 25 entries, both end in 0.0, and both are passed to Set with
// 609.6 and 0.0.
double[] a4d2 = new double[]{1.0,0.952,0.906,0.86,0.816,0.773,0.731,0.691,0.652,0.614,0.578,0.543,0.509,0.463,0.407,0.355,0.309,0.266,0.227,0.188,0.154,0.125,0.101,0.08,0.0};
double[] tailLift = { 1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160, 1.231, 0.000 };
double satMach = 0.82;
double tailLiftMaxMach = 0.06;
double[] wingCoef = { 1.0, 0.926, 0.705, 0.0 };
double wingCoefAoaMax = 0.0;
double wingCoefAoaMaxMach = 0.1;
double[] wingCoefLift = { 
    1.259, 1.243, 1.195, 1.114, 1.0, 0.985, 0.978, 
    0.963, 0.963, 0.857, 0.531, 0.462, 0.401 };
double[] a4d2punchProfile = new double[]{ 0.868, 0.874, 0.88, 0.885, 0.89, 0.894, 0.898, 0.902, 0.905, 0.908, 0.911, 0.913, 0.915, 0.916, 0.916, 0.916, 0.916, 0.916, 0.916, 0.914, 0.909, 0.903, 0.476, 0.476, 0.0};
ue842w53 = new Math.Table1D();
ue842w53.Set(609.6, 0.0, a4d2punchProfile, false);
d341mh1m = new Math.Vector3D[2];
d341mh1m[0] = new Math.Vector3D(-1.91, 0.1, -1.08);
d341mh1m[1] = new Math.Vector3D(1.91, 0.1, -1.08);
uct3z70m = "Rocket_275";
vm1vu162 = 19;
ebl7eigx = 390;
// One name with count 2, matched by the two position vectors placed in t8v54ea1 just after.
t1476ma0 = new string[] { "20MM_MK12" };
nouh0rv0 = new int[] { 2 };
t8v54ea1 = new Math.Vector3D[2];
t8v54ea1[0] = new Math.Vector3D(-0.55, 2.5, -0.58);
t8v54ea1[1] = new Math.Vector3D(0.55, 2.65, -0.58);
thm4500b = 200;
j9ecd25u = false;
// Written in degrees, then passed through MultiplyScale with deg2Rad below; the second column
// rises from 0 to 1 between 13.5 and 14.0.
double[,] angleTable = 
  { { 13.5, 0.000000 },
    { 14.0, 1.000000 } };
sj6829k7 = new Math.TablePair(angleTable, false);
sj6829k7.MultiplyScale( ValleRa.Math.Angle.deg2Rad );
cez2326i = 2;
w3p02u07 = new Math.Vector3D(4.203, -1.609, -0.482);
r5urwj9y = new Math.Vector3D[1];
r5urwj9y[0] = new Math.Vector3D(0.0, -5.31, 0.16);

s26cx4f4();
am6xis38(a4b);
dohq5x42.Set(tailLiftMaxMach, satMach, wingCoef, false);
bl7i5f38.Set(wingCoefAoaMaxMach, wingCoefAoaMax, wingCoefLift, false);
u44n9482.Set(609.6, 0.0, a4d2, false);
// tailLift holds the same values in every variant, and MultiplyValues scales it by q47x15ar: the
// 1.231 entry becomes 1.231 × 34251.3 ≈ 42163.35, while the closing 0.000 stays 0.
r7y7k55s.Set(0.1, 0.0, tailLift, false);
r7y7k55s.MultiplyValues(q47x15ar);

z97v5tp2();
}
}
