using ValleRa.Math;

namespace ValleRa
{
	/// <summary>
	/// The missile definition (MissileDefinition) under the member names of the Weapon_ASM and Weapon_BVR_Missile files.
	/// Name and FullName are the Device names.
	/// </summary>
	public class MissileWeapon : MissileDefinition
	{
		/// <summary>vja186u5: model name the prefab falls back to.</summary>
		public string FamilyName { get { return vja186u5; } set { vja186u5 = value; } }

		/// <summary>u6vt4ewb: mass, kg.</summary>
		public double Mass { get { return u6vt4ewb; } set { u6vt4ewb = value; } }

		/// <summary>gpx4f42r: diameter, m.</summary>
		public double Diameter { get { return gpx4f42r; } set { gpx4f42r = value; } }

		/// <summary>z2k3w25i: length, m.</summary>
		public double Length { get { return z2k3w25i; } set { z2k3w25i = value; } }

		/// <summary>h382el89: subsonic drag coefficient.</summary>
		public double DragCoefficient { get { return h382el89; } set { h382el89 = value; } }

		/// <summary>rlfj6np9: supersonic drag coefficient.</summary>
		public double InducedDrag { get { return rlfj6np9; } set { rlfj6np9 = value; } }

		/// <summary>ta1w20p3: warhead mass, kg.</summary>
		public double WarheadMass { get { return ta1w20p3; } set { ta1w20p3 = value; } }

		/// <summary>moz4a579: fuse radius, m.</summary>
		public double SeekerGeneration { get { return moz4a579; } set { moz4a579 = value; } }

		/// <summary>btvtqyzp: guidance type (0 unguided ... 9 anti-radiation).</summary>
		public byte GuidanceType { get { return btvtqyzp; } set { btvtqyzp = value; } }

		/// <summary>g9ajlw3l: seeker strength.</summary>
		public int GuidanceRating { get { return g9ajlw3l; } set { g9ajlw3l = value; } }

		/// <summary>ll048p2p: turn limit, g.</summary>
		public double MaxG { get { return ll048p2p; } set { ll048p2p = value; } }

		/// <summary>u7tn7hub: angle limit of the seeker against manoeuvre.</summary>
		public double ManeuverRating { get { return u7tn7hub; } set { u7tn7hub = value; } }

		/// <summary>p5rgch59: reliability, %.</summary>
		public int Reliability { get { return p5rgch59; } set { p5rgch59 = value; } }

		/// <summary>vs5y65yi: guidance start delay and lock time, s.</summary>
		public double ResponseTime { get { return vs5y65yi; } set { vs5y65yi = value; } }

		/// <summary>of7v8jl2: seeker cone, degrees.</summary>
		public double SeekerGimbalLimit { get { return of7v8jl2; } set { of7v8jl2 = value; } }

		/// <summary>ou72643x: seeker slew speed.</summary>
		public double SeekerSensitivity { get { return ou72643x; } set { ou72643x = value; } }

		/// <summary>n4vx3936: minimum range, m.</summary>
		public double MinRange { get { return n4vx3936; } set { n4vx3936 = value; } }

		/// <summary>b89el98z: maximum range, m.</summary>
		public double MaxRange { get { return b89el98z; } set { b89el98z = value; } }

		/// <summary>e6mi8d7z: flight time, s.</summary>
		public double MaxFlightTime { get { return e6mi8d7z; } set { e6mi8d7z = value; } }

		/// <summary>h9pxgs3g: look-down rating.</summary>
		public int CounterCountermeasures { get { return h9pxgs3g; } set { h9pxgs3g = value; } }

		/// <summary>wx2380m2: motor ignition delay, s.</summary>
		public double LaunchDelay { get { return wx2380m2; } set { wx2380m2 = value; } }

		/// <summary>xpx6fn2h: boost time, s.</summary>
		public double BurnTime { get { return xpx6fn2h; } set { xpx6fn2h = value; } }

		/// <summary>fj5h112z: boost acceleration, g.</summary>
		public double BoostAcceleration { get { return fj5h112z; } set { fj5h112z = value; } }

		/// <summary>rt206gny: sustain time, s.</summary>
		public double SustainTime { get { return rt206gny; } set { rt206gny = value; } }

		/// <summary>y75yg55f: sustain acceleration, m/s2.</summary>
		public double SustainAcceleration { get { return y75yg55f; } set { y75yg55f = value; } }

		/// <summary>hr0852g5: offset on the pylon.</summary>
		public Vector3D AttachOffset { get { return hr0852g5; } set { hr0852g5 = value; } }

		/// <summary>xa0dwsgr: rail launch.</summary>
		public bool FireAndForget { get { return xa0dwsgr; } set { xa0dwsgr = value; } }

		/// <summary>u5yw15lr: IR round.</summary>
		public bool HighOffBoresight { get { return u5yw15lr; } set { u5yw15lr = value; } }

		/// <summary>n4bxd7ku: low-smoke motor.</summary>
		public bool LockOnAfterLaunch { get { return n4bxd7ku; } set { n4bxd7ku = value; } }

		/// <summary>u5g69he4: Mach limit.</summary>
		public double MaxMach { get { return u5g69he4; } set { u5g69he4 = value; } }

		/// <summary>z847xs71: inertial midcourse.</summary>
		public bool InertialMidcourse { get { return z847xs71; } set { z847xs71 = value; } }

		/// <summary>h82hq9tq: computes the derived values.</summary>
		public void Initialize()
		{
			// Call once, after setting the fields; before that, BoostAcceleration reads in g and
			// afterwards in m/s2. A second call scales it by 9.80665 again and starts from the
			// BurnTime, BoostAcceleration and MaxFlightTime that the first call left. These
			// properties write the same fields as MissileDefinition's, so GuidanceType and
			// steerDelay are one byte. Changing a field afterwards leaves the derived values
			// computed from its old value.
			h82hq9tq();
		}
	}
}
