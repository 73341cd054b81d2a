/*
 * Configures the A-4C with the same constructor sequence as the other variants. It makes direct
 * field assignments and builds lookup tables from local arrays. It then calls s26cx4f4, am6xis38
 * and the four Set calls, with z97v5tp2 last. Unlike A-4B, it fills nca458y5, o420678x and
 * i2trl4yd with one entry each and leaves he5pui85 unassigned.
 */
using System;
using ValleRa;
using Math = ValleRa.Math;
public class A_4C: AircraftType
{
public A_4C()
{
// Global
w9o5ef07 = true;

//I_Aircraft
w644g5m0 = "A-4C";
wnm1rm5c = "A4D-2N (A-4C) Skyhawk";
s8b8205r = "A4D-2N Skyhawk";
t88om52o = k3xs0is5.vw7djewh.USN;
pec09tgt = 1960;
uw0oe8z6 = 1965;
b14l5e81 = 3;
c6729364 = false;

s9n1509u = true;
dlv52w2o = 0.5;
sy6vzg0w = 1;
l5oxt2u5 = 2;
u08123kp = 210;
ro31v71p = true;
cewt4ou1 = 2653.56;
d20sgjj3 = 1.04;
iy42w682 = 20;
kz1s43f5 = 4;
zata875b  = "The A4D-2N (later A-4C) is the night/adverse weather attack version of the A4D-2.";
u6gg61o8 = 4375.4;
eis4v7kn = 2489.4;
k476psbn = 19269.8;
a7bc92r2 = 6019.3;
z9h739y0 = 21725.3 ;
v0841a62 = 24.15 ;
z7q8kjgf = 8.38;
fe1c96fk = 3.29;
bx3qi928 = 7.0 ;
vib415n6 = 292.89 ;
// Both equal 0.909, the peak value of a4cpunchProfile.
hgm65956 = 0.909 ;
bz3hv6ow = 0.909 ;
x5rg5839 = 15727.7 ;
ec747z2c = -0.0162 ;
q79928iu = 3.7364 ;
r0woeqkg = 0.0126 ;
o6zflzr3 = -11.0055 ;
xw1dte8r = -1.672 ;
b23w402q = -1.0316 ;
p8219wey = -0.1669 ;
n23cp5l8 = -0.26 ;
qq373n7n = 0.0883 ;
pnh5m62g = 0.4097 ;
u6414h5l = 0.0212 ;
mw08l9bb = -1.7663;
f14vv8c9 = 0.632 ;
w18mf0k5 = 0.25 ;
cl3v62d3 = 19.68 ;
r4im22i9 = 270 ;
lk2762l7 = 177.1 ;
sod85zl8 = 2 ;

double[] a4c = new double[]{1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.966, 0.969, 0.969, 1.148, 5.702, 6.051, 6.41};
j9164xrl = false ;
q47x15ar = 36920.2 ;
// a4c2 and a4cpunchProfile both have 29 entries, four more than the A-4B tables, and both are
// passed to Set with 609.6 and 0.0.
double[] a4c2 = new double[]{1.0,0.952,0.906,0.86,0.816,0.773,0.731,0.691,0.652,0.614,0.578,0.543,0.509,0.468,0.421,0.377,0.337,0.3,0.266,0.229,0.197,0.169,0.146,0.125,0.106,0.09,0.076,0.064,0.0};
double[] tailLift = { 1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160, 1.231, 0.000 };
double satMach = 0.82;
double tailLiftMaxMach = 0.06;
double[] wingCoef = { 1.0, 0.926, 0.705, 0.0 };
double wingCoefAoaMax = 0.0;
double wingCoefAoaMaxMach = 0.1;
double[] wingCoefLift = { 
    1.259, 1.243, 1.195, 1.114, 1.0, 0.985, 0.978, 
    0.963, 0.963, 0.857, 0.53, 0.461, 0.4 };
double[] a4cpunchProfile = new double[]{ 0.861, 0.867, 0.872, 0.877, 0.882, 0.887, 0.891, 0.895, 0.898, 0.901, 0.904, 0.906, 0.908, 0.909, 0.909, 0.909, 0.909, 0.909, 0.909, 0.909, 0.909, 0.909, 0.909, 0.907, 0.901, 0.57, 0.57, 0.57, 0.0 };
ue842w53 = new Math.Table1D();
ue842w53.Set(609.6, 0.0, a4cpunchProfile, false);
// One name, count 1 and one position vector; these three arrays line up by index.
nca458y5 = new string[] { "AGM-12A" };
o420678x = new int[] { 1 };
i2trl4yd = new Math.Vector3D[1];
i2trl4yd[0] = new Math.Vector3D(0.0, 0.26, -1.26);
// The two vectors mirror each other on the first component (-1.91 and 1.91).
d341mh1m = new Math.Vector3D[2];
d341mh1m[0] = new Math.Vector3D(-1.91, 0.1, -1.08);
d341mh1m[1] = new Math.Vector3D(1.91, 0.1, -1.08);
uct3z70m = "Rocket_275";
vm1vu162 = 19;
ebl7eigx = 390;
t1476ma0 = new string[] { "20MM_MK12" };
nouh0rv0 = new int[] { 2 };
t8v54ea1 = new Math.Vector3D[2];
// Unlike d341mh1m, these two positions also differ in the second component (2.5 versus 2.65).
t8v54ea1[0] = new Math.Vector3D(-0.55, 2.5, -0.58);
t8v54ea1[1] = new Math.Vector3D(0.55, 2.65, -0.58);
thm4500b = 200;
j9ecd25u = false;
// The angle table is identical across the variants: 0 at 13.5 and 1 at 14.0 before deg2Rad is
// applied.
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
am6xis38(a4c);
dohq5x42.Set(tailLiftMaxMach, satMach, wingCoef, false);
bl7i5f38.Set(wingCoefAoaMaxMach, wingCoefAoaMax, wingCoefLift, false);
u44n9482.Set(609.6, 0.0, a4c2, false);
r7y7k55s.Set(0.1, 0.0, tailLift, false);
// With q47x15ar at 36920.2, the 1.231 entry of tailLift becomes about 45448.77.
r7y7k55s.MultiplyValues(q47x15ar);

// Called last, after all fields and tables above are assigned.
z97v5tp2();
}
}
