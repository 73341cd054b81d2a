/*
 * Configures the A-4F with the same constructor order as the A-4E classes, ending with z97v5tp2.
 * It sets field values and builds tables from local arrays, then calls s26cx4f4, am6xis38 and the
 * four Set calls. It reuses the A-4E_65 layout of names, counts and positions. It also assigns
 * he5pui85 (1.1) and raises q47x15ar to 41368.5 and q02p6x0n to 40. The tables for u44n9482 and
 * ue842w53 are shorter, at 28 entries.
 */
using System;
using ValleRa;
using Math = ValleRa.Math;
public class A_4F: AircraftType
{
public A_4F()
{
// Global
w9o5ef07 = true;

//I_Aircraft
w644g5m0 = "A-4F";
wnm1rm5c = "A-4F Skyhawk";
t88om52o = k3xs0is5.vw7djewh.USN;
pec09tgt = 1967;
uw0oe8z6 = 1975;
b14l5e81 = 2;
c6729364 = false;

s9n1509u = true;
he5pui85 = 1.1;
dlv52w2o = 0.5;
sy6vzg0w = 1;
l5oxt2u5 = 2;
u08123kp = 240;
ro31v71p = true;
cewt4ou1 = 2653.56;
d20sgjj3 = 0.86;
iy42w682 = 20;
kz1s43f5 = 4;
zata875b = "The A-4F is an improved version of A-4 with extra ECM in the 'humpback' avionics bay.";
u6gg61o8 = 4612.7;
eis4v7kn = 2489.4;
k476psbn = 20314.6;
a7bc92r2 = 6345.6;
z9h739y0 = 22903.2;
v0841a62 = 24.15 ;
z7q8kjgf = 8.38;
fe1c96fk = 3.29;
bx3qi928 = 7.0 ;
vib415n6 = 302.67 ;
// Both set to 0.933, the peak of a4e622 below.
hgm65956 = 0.933 ;
bz3hv6ow = 0.933 ;
x5rg5839 = 15087.6 ;
ec747z2c = -0.0172 ;
q79928iu = 3.7362 ;
r0woeqkg = 0.0129 ;
o6zflzr3 = -11.0137 ;
xw1dte8r = -1.6691 ;
b23w402q = -1.0358 ;
p8219wey = -0.1669 ;
n23cp5l8 = -0.26 ;
qq373n7n = 0.0883 ;
pnh5m62g = 0.4025 ;
u6414h5l = 0.0212 ;
mw08l9bb = -1.7957;
f14vv8c9 = 0.632 ;
w18mf0k5 = 0.25 ;
cl3v62d3 = 19.68 ;
r4im22i9 = 270 ;
lk2762l7 = 177.1 ;
sod85zl8 = 2 ;

// Shares its name and values with the array in the A-4E classes.
double[] a4e62 = new double[]{1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.964, 0.967, 0.966, 1.148, 5.477, 5.765, 6.034};
j9164xrl = false ;
q47x15ar = 41368.5 ;
// Both a4d22 and a4e622 have 28 entries, one fewer than in the A-4E classes, yet both are still
// passed to Set with 609.6 and 0.0.
double[] a4d22 = new double[]{1.0,0.952,0.906,0.86,0.816,0.773,0.731,0.691,0.652,0.614,0.578,0.543,0.509,0.467,0.419,0.374,0.333,0.295,0.26,0.223,0.191,0.163,0.139,0.118,0.099,0.083,0.069,0.0};
double[] tailLift = { 1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160, 1.231, 0.000 };
double satMach = 0.82;
double tailLiftMaxMach = 0.06;
double[] wingCoef = { 1.0, 0.926, 0.705, 0.0 };
double wingCoefAoaMax = 0.0;
double wingCoefAoaMaxMach = 0.1;
// Only the last four values differ from the A-4E wingCoefLift (0.858, 0.534, 0.464, 0.403).
double[] wingCoefLift = { 
    1.259, 1.243, 1.195, 1.114, 1.0, 0.985, 0.978, 
    0.963, 0.963, 0.858, 0.534, 0.464, 0.403 };
double[] a4e622 = new double[]{ 0.89, 0.896, 0.901, 0.906, 0.911, 0.915, 0.919, 0.922, 0.925, 0.928, 0.93, 0.931, 0.932, 0.933, 0.933, 0.933, 0.933, 0.933, 0.933, 0.931, 0.926, 0.92, 0.914, 0.908, 0.9, 0.585, 0.585, 0.0 };
ue842w53 = new Math.Table1D();
ue842w53.Set(609.6, 0.0, a4e622, false);
nca458y5 = new string[] { "AGM-12B", "AGM-45A" };
o420678x = new int[] { 2, 2 };
i2trl4yd = new Math.Vector3D[4];
i2trl4yd[0] = new Math.Vector3D(-1.91, 0.20, -1.23);
i2trl4yd[1] = new Math.Vector3D(1.91, 0.20, -1.23);
i2trl4yd[2] = new Math.Vector3D(-2.91, -0.5700000000000001, -1.1400000000000001);
i2trl4yd[3] = new Math.Vector3D(2.91, -0.5700000000000001, -1.1400000000000001);
t1476ma0 = new string[] { "20MM_MK12" };
nouh0rv0 = new int[] { 2 };
t8v54ea1 = new Math.Vector3D[2];
t8v54ea1[0] = new Math.Vector3D(-0.55, 2.5, -0.58);
t8v54ea1[1] = new Math.Vector3D(0.55, 2.65, -0.58);
thm4500b = 200;
j9ecd25u = false;
yu79l45l = 2;
// 40 here against 30 in A_4E_65; the neighbouring fields keep the same values.
q02p6x0n = 40;
qc22upk8 = 3;
qf3b757h = new Math.Vector3D(-0.15, -4.414, -0.365);
dc1rb396 = new Math.Vector3D(-2.59, 0, -9.66);
w60y2h0w = false;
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
am6xis38(a4e62);
dohq5x42.Set(tailLiftMaxMach, satMach, wingCoef, false);
bl7i5f38.Set(wingCoefAoaMaxMach, wingCoefAoaMax, wingCoefLift, false);
u44n9482.Set(609.6, 0.0, a4d22, false);
r7y7k55s.Set(0.1, 0.0, tailLift, false);
// At 41368.5, the 1.231 entry of tailLift becomes about 50924.62, the largest of the five
// variants.
r7y7k55s.MultiplyValues(q47x15ar);

// Called last, after every field and table above is set.
z97v5tp2();
}
}
