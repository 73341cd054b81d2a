using System.Reflection;
using ValleRa.Math;
using Xunit;

namespace ValleRa.Tests
{
	/// <summary>The weapon catalogue, the gun registry and the definitions they hand to callers.</summary>
	/// <remarks>The registries fill themselves on first use, on the game's one thread: no test that
	/// fills them runs beside another.</remarks>
	public class WeaponsTests
	{
		[Fact]
		public void Catalogue_EveryEntryResolvesToADefinitionWithItsName()
		{
			int count = pca4l7h5.tz0nf690();
			Assert.Equal(116, count);
			for (int i = 0; i < count; i++)
			{
				MissileDefinition weapon = pca4l7h5.cvsv677p(i);
				Assert.False(string.IsNullOrEmpty(weapon.vyqjf91m));
				// Lookup by name ignores case: the lowercased name finds the same instance.
				Assert.Same(weapon, pca4l7h5.bd558g13(weapon.vyqjf91m.ToLowerInvariant()));
				// each name stands once: the AA-3C slot no longer repeats AA-3D
				Assert.Equal(i, pca4l7h5.a8r4ap89(weapon.vyqjf91m));
			}
			Assert.NotNull(pca4l7h5.bd558g13("AA-3C"));
		}

		[Fact]
		public void GunRegistry_EveryGunResolvesAndEveryWeaponOfTheRosterIsFound()
		{
			int count = a1s5q83q.rh99l20m();
			Assert.Equal(64, count);
			for (int i = 0; i < count; i++)
			{
				GunData gun = a1s5q83q.plt183h9(i);
				Assert.Same(gun, a1s5q83q.tq60r113(gun.vyqjf91m));
				Assert.Equal(i, a1s5q83q.a8r4ap89(gun.vyqjf91m));
			}
			for (int i = 0; i < MissionSelectHelper.GetUnitCount(); i++)
			{
				AircraftType aircraft = MissionSelectHelper.GetUnitAt(i);
				// A missing list counts as empty, and empty names are open slots.
				foreach (string gun in aircraft.t1476ma0 ?? new string[0])
				{
					Assert.True(string.IsNullOrEmpty(gun) || a1s5q83q.tq60r113(gun) != null, aircraft.w644g5m0 + " " + gun);
				}
				foreach (string store in aircraft.nca458y5 ?? new string[0])
				{
					// This one store name is accepted without a catalogue entry.
					Assert.True(string.IsNullOrEmpty(store) || store == "OD5B1VHJ" || pca4l7h5.bd558g13(store) != null, aircraft.w644g5m0 + " " + store);
				}
			}
		}

		[Fact]
		public void MissileOfEachFamily_CarriesItsFileNumbersInTheFieldsTheGameReads()
		{
			// MissileWeapon: Mass, GuidanceRating, MaxG, Reliability, SeekerGimbalLimit, SeekerSensitivity, MaxRange, CounterCountermeasures, SeekerGeneration, MaxMach, FireAndForget, InertialMidcourse
			AssertMissile("AIM-132", 88, 100, 50, 98, 60, 1.0, 50000, 90, 1.0, 3.0, true, true);
			// GuidedMissile: Mass, SeekerGimbalLimit, MaxG, Reliability, SeekerFov, CounterMeasureResistance, MaxRange, SeekerSensitivity, FuseRadius, ArmingDelay, RailLaunched, ThrustVectoring
			AssertMissile("AIM-9X", 85, 110, 50, 98, 60, 1.1, 40000, 90, 1.0, 2.5, true, true);
			// MissileDefinition: mass, guidanceDelay, rangeGateMin, seekerFov, gimbalLimit, vLaunch, maxG, maxAlpha, motorDeltaV, mw_burnTime, canUseIrSpectrum, useClActiveRadarSeeker
			AssertMissile("AA-12", 175, 80, 35, 90, 50, 0.6, 50000, 80, 2.0, 4.5, false, true);
			AssertMissile("MICA-IR", 110, 110, 60, 98, 60, 1.0, 60000, 90, 1.0, 3.1, true, true);
		}

		[Fact]
		public void SameMissileInTwoFamilies_FillsEveryFieldAlike()
		{
			// R-33 as a MissileDefinition and as a MissileWeapon
			AssertSameNumbers("AA-9", "AA-9B");
			// AIM-7P (GuidedMissile) is the AIM-7M (MissileWeapon) airframe with better ratings
			AssertSameNumbers("AIM-7P", "AIM-7M", "vja186u5", "p5rgch59", "u7tn7hub", "vs5y65yi", "h9pxgs3g");
		}

		[Fact]
		public void FlightTime_CountsOnlyThePartOfTheLastStepThatReachesTheRange()
		{
			// This probe only reads the motor numbers; the test relies on them not depending on
			// the range.
			TestRound probe = new TestRound(4800.0);
			double burnoutSpeed = probe.fj5h112z * probe.xpx6fn2h;
			double boostDistance = 0.5 * burnoutSpeed * probe.xpx6fn2h;

			TestRound round = new TestRound(boostDistance + 10.0);

			// The range lies 10 past the end of the boost, so the expected time is the burn time
			// plus the 10 covered at burnout speed, times 1.1.
			Assert.Equal(1.1 * (round.xpx6fn2h + 10.0 / burnoutSpeed), round.e6mi8d7z, 3);
		}

		[Fact]
		public void Guns_OfBothFamilies_FireAtTheirRateAndHitThroughTheDeviceName()
		{
			// The value is seconds between rounds: 6000 rounds a minute gives 0.01.
			Assert.Equal(60.0 / 6000.0, a1s5q83q.tq60r113("20MM_M61A1").mtkh0n42, 9);
			Assert.Equal(60.0 / 140.0, a1s5q83q.tq60r113("37MM_M4").mtkh0n42, 9);
			// no explosive: the damage is the bullet's kinetic energy
			Device breda = Device.FindByName("12MM_BREDA");
			// Mass 0.034 at speed 100 gives 0.5 × 0.034 × 10000 = 170.
			Assert.Equal(0.5 * 0.034 * 100.0 * 100.0, breda.Evaluate(new Vector3D(100.0, 0.0, 0.0)), 9);
		}

		[Fact]
		public void FindByName_FindsEitherKindAndNothingForAnUnknownName()
		{
			WeaponData missile = WeaponData.ybhbem2k("aim-9l");
			WeaponData gun = WeaponData.ybhbem2k("30MM_GAU8");
			Assert.True(missile.w74169oe);
			Assert.False(gun.w74169oe);
			// One index space holds missiles first, then guns, so a gun's index is offset by the
			// catalogue count.
			Assert.Equal(pca4l7h5.tz0nf690() + a1s5q83q.a8r4ap89("30MM_GAU8"), gun.GetIndex());
			Assert.Same(gun, Device.GetByIndex(gun.GetIndex()));

			Assert.Null(WeaponData.ybhbem2k("AS-37"));
			// Each registry holds only its own kind, so a name from the other kind is not found.
			Assert.Null(pca4l7h5.bd558g13("30MM_GAU8"));
			Assert.Equal(-1, pca4l7h5.a8r4ap89("AS-37"));
			Assert.Null(a1s5q83q.tq60r113("AIM-9L"));
			Assert.Equal(-1, a1s5q83q.a8r4ap89("AS-37"));
			Assert.Null(Device.FindByName(""));
			// The first index past both registries resolves to nothing.
			Assert.Null(Device.GetByIndex(pca4l7h5.tz0nf690() + a1s5q83q.rh99l20m()));
		}

		/// <summary>A round with MissileDefinition's own numbers (the AIM-9B's) and a chosen range.</summary>
		private class TestRound : MissileDefinition
		{
			public TestRound(double range)
			{
				b89el98z = range;
				// Called after the range is set, so whatever it derives sees the chosen range.
				h82hq9tq();
			}
		}

		private static void AssertMissile(string name, double mass, int strength, double maxG, int reliability, double cone, double slew,
			double range, int lookDown, double fuse, double mach, bool rail, bool midcourse)
		{
			MissileDefinition missile = pca4l7h5.bd558g13(name);
			Assert.Equal(name, missile.vyqjf91m);
			Assert.Equal(mass, missile.u6vt4ewb);
			Assert.Equal(strength, missile.g9ajlw3l);
			Assert.Equal(maxG, missile.ll048p2p);
			Assert.Equal(reliability, missile.p5rgch59);
			Assert.Equal(cone, missile.of7v8jl2);
			Assert.Equal(slew, missile.ou72643x);
			Assert.Equal(range, missile.b89el98z);
			Assert.Equal(lookDown, missile.h9pxgs3g);
			Assert.Equal(fuse, missile.moz4a579);
			Assert.Equal(mach, missile.u5g69he4);
			Assert.Equal(rail, missile.xa0dwsgr);
			Assert.Equal(midcourse, missile.z847xs71);
		}

		private static void AssertSameNumbers(string first, string second, params string[] except)
		{
			MissileDefinition a = pca4l7h5.bd558g13(first);
			MissileDefinition b = pca4l7h5.bd558g13(second);
			foreach (FieldInfo field in typeof(MissileDefinition).GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				// Only fields declared on MissileDefinition itself are compared, minus the
				// excepted names.
				if (field.DeclaringType == typeof(MissileDefinition) && System.Array.IndexOf(except, field.Name) < 0)
				{
					// Equals on boxed values compares doubles exactly, with no tolerance.
					Assert.True(Equals(field.GetValue(a), field.GetValue(b)), field.Name);
				}
			}
		}
	}
}
