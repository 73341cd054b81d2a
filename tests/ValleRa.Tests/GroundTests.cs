using System;
using System.Collections.Generic;
using ValleRa.Math;
using Xunit;

namespace ValleRa.Tests
{
	/// <summary>Ground units: the catalogue of definitions, the mission's choice of units, and the fire control of AAA guns and SAM sites, driven as GroundObject drives them.</summary>
	public class GroundTests
	{
		/// <summary>Each test starts as a new run of the game does: nothing paused.</summary>
		public GroundTests()
		{
			Define.isPaused = false;
		}

		private const double Step = 0.02;

		/// <summary>The player's aircraft at a bearing (radians from the unit's nose), range and height from a unit at the origin, flying toward it.</summary>
		private static cim34964 Player(double bearing, double range, double height)
		{
			h87890pk.b96021yw();
			k41h7698 player = new k41h7698(sxc1ihj3.s1b6zns0("F-4E"));
			player.ks4npznl.n92z4wh9 = true;
			// Bearing 0 lies straight along +y: x = r sin b and y = r cos b. Bearing 0.7 at 1500 m
			// gives about (966, 1147).
			player.a2i8pql7.position = new Vector3D(range * System.Math.Sin(bearing), range * System.Math.Cos(bearing), height);
			// Turned by π from the bearing, so the aircraft points back towards the unit.
			player.a2i8pql7.SetAngles(new Angles3D(bearing + System.Math.PI, 0.0, 0.0));
			return new cim34964(player);
		}

		/// <summary>A unit of the catalogue spawned as the mission does (new k41h7698(template)) and set up as GroundObject.Initialize does.</summary>
		private static ArtilleryInfantryGun Deploy(string name, int skill, cim34964 target, bool radarLink)
		{
			k41h7698 instance = new k41h7698(k96g952r.m9izmcdp(k96g952r.dch5igxu(name)));
			instance.unsr6ye4 = (h87890pk.p18e8469)skill;
			instance.ks4npznl.j4g0f0ra = true;
			ArtilleryInfantryGun simulation = new ArtilleryInfantryGun(instance);
			// A unit that names no radar counts as linked, so only a unit that names one can be
			// cut off from it.
			simulation.oi4j22o0.w3f1lm74 = radarLink || instance.oua06kq2.d9h6l5d6 == null;
			simulation.xnl60dpl.dc82l4ro(target);
			return simulation;
		}

		/// <summary>One GroundObject.UpdateState step; a launch request is served as UpdateSecondaries serves it. True if a missile left.</summary>
		private static bool Tick(ArtilleryInfantryGun simulation)
		{
			GunState state = simulation.oi4j22o0;
			state.s385zn97 = true;
			simulation.rpmc6g7s(Step);
			if (!state.yhac15g4)
			{
				return false;
			}
			// The request is cleared and the count raised, as serving a launch does. The count is
			// what the site compares with maxGuidedMissiles.
			state.yhac15g4 = false;
			state.cz9hs973++;
			return true;
		}

		[Fact]
		public void Catalogue_ListsEveryDefinition_SetUpWithNameKindAndWeapons()
		{
			HashSet<Type> listed = new HashSet<Type>();
			for (int index = 0; index < ObjectLibrary.GetCount(); index++)
			{
				GroundObjectData unit = k96g952r.m9izmcdp(index);
				// Add returns false for a type already seen, so each definition class may appear
				// only once.
				Assert.True(listed.Add(unit.GetType()), unit.w644g5m0);
				// The lookup finds each definition by its name in lower case.
				Assert.Equal(index, k96g952r.dch5igxu(unit.w644g5m0.ToLowerInvariant()));
				Assert.Equal(unit.gunName != null, unit.o39whu8y != null);
				Assert.Equal(unit.missileName != null, unit.rh08t7y5 != null);
				Assert.Equal(unit.objectClass == GroundObjectData.GroundObjectClass.AntiAircraftGun, unit.o39whu8y != null);
				Assert.Equal(unit.objectClass == GroundObjectData.GroundObjectClass.MissileSite, unit.rh08t7y5 != null && unit.a75jm9g9 != null);
				if (unit.d5357806)
				{
					Assert.InRange(unit.yawRate, 0.0, System.Math.PI);
				}
				if (unit.d9h6l5d6 != null)
				{
					Assert.Equal(GroundObjectData.GroundObjectClass.Radar, k96g952r.m9izmcdp(k96g952r.dch5igxu(unit.d9h6l5d6)).objectClass);
				}
			}
			// Every subclass in the assembly must be in the catalogue, so a new definition left
			// out of it fails here.
			foreach (Type type in typeof(GroundObjectData).Assembly.GetTypes())
			{
				if (type.IsSubclassOf(typeof(GroundObjectData)))
				{
					Assert.Contains(type, listed);
				}
			}
			Assert.Equal(-1, k96g952r.dch5igxu("ZSU-24"));
			// One past the end gives null rather than throwing.
			Assert.Null(k96g952r.m9izmcdp(ObjectLibrary.GetCount()));
		}

		[Fact]
		public void MissionChoice_PicksAFieldedUnitOfTheKind()
		{
			List<k3xs0is5.vw7djewh> enemies = k8cxwd46.fz8g4wf0(sxc1ihj3.s1b6zns0("F-4E"), 1970);
			for (int draw = 0; draw < 20; draw++)
			{
				int aaa = nn42kh7h.ix58h5jz(1970, enemies, GroundObjectData.qd4u84z2.pq0086i5, -1, -1);
				GroundObjectData gun = k96g952r.m9izmcdp(aaa);
				Assert.Equal(GroundObjectData.GroundObjectClass.AntiAircraftGun, gun.objectClass);
				Assert.True(gun.IsNationIn(enemies) && gun.pec09tgt <= 1970 && gun.uw0oe8z6 >= 1970, gun.w644g5m0);
				// Passed as the fourth argument, the last pick is excluded, so a second draw must
				// give another unit.
				Assert.NotEqual(aaa, nn42kh7h.ix58h5jz(1970, enemies, GroundObjectData.qd4u84z2.pq0086i5, aaa, -1));

				GroundObjectData target = k96g952r.m9izmcdp(nn42kh7h.ix58h5jz(1970, enemies, GroundObjectData.qd4u84z2.uesdm831, -1, 2));
				Assert.Equal(GroundObjectData.GroundObjectClass.Vehicle, target.objectClass);
				Assert.Equal(2, target.ArmorLevel);
				Assert.Equal(GroundObjectData.GroundObjectClass.Radar, k96g952r.m9izmcdp(nn42kh7h.jiqg6i0n(1970, enemies)).objectClass);
			}
			// In 1930 no unit is fielded, and the choice gives -1.
			Assert.Equal(-1, nn42kh7h.ix58h5jz(1930, enemies, GroundObjectData.qd4u84z2.f35kgs41, -1, -1));
		}

		[Fact]
		public void AntiAircraftGun_InRangeTurnsOntoThePlayerAndFires_OutOfRangeRests()
		{
			cim34964 player = Player(0.7, 1500.0, 300.0);
			// held still: the aim above the line of sight is the drop correction alone
			player.quc4mf99.SetVelocity(new Vector3D(0.0, 0.0, 0.0));
			ArtilleryInfantryGun gun = Deploy("ZSU-23", 2, player, false);
			// About 0.197 rad above the horizon.
			double lineOfSight = System.Math.Atan2(300.0, 1500.0);
			double secondBurstPitch = 0.0;
			int bursts = 0;
			bool wasFiring = false;
			for (int i = 0; i < 1000; i++)
			{
				Tick(gun);
				// Counts bursts by the rising edge of the firing flag.
				if (gun.oi4j22o0.z7a1pu33 && !wasFiring && ++bursts == 2)
				{
					secondBurstPitch = gun.oi4j22o0.psnr4621;
				}
				wasFiring = gun.oi4j22o0.z7a1pu33;
			}
			Assert.InRange(bursts, 3, 20);
			// The gun must end up turned onto the bearing of 0.7 rad.
			Assert.Equal(0.7, gun.oi4j22o0.p9tq7886, 2);
			// the correction for the drop closes in burst after burst
			Assert.InRange(secondBurstPitch, lineOfSight, lineOfSight + 0.05);
			Assert.True(gun.oi4j22o0.psnr4621 > secondBurstPitch);

			// At 4000 m the player is out of range: the gun must never fire and must settle back
			// at its rest angles.
			ArtilleryInfantryGun farGun = Deploy("ZSU-23", 2, Player(0.7, 4000.0, 300.0), false);
			for (int i = 0; i < 500; i++)
			{
				Tick(farGun);
				Assert.False(farGun.oi4j22o0.z7a1pu33);
			}
			Assert.Equal(farGun.x6332rh1.restYaw, farGun.oi4j22o0.p9tq7886, 6);
			Assert.Equal(farGun.x6332rh1.restPitch, farGun.oi4j22o0.psnr4621, 6);
		}

		[Fact]
		public void MissileSite_LaunchesAfterSetUpAndReaction_NeverMoreGuidedThanItsLimit()
		{
			ArtilleryInfantryGun site = Deploy("SA-2L", 0, Player(0.3, 15000.0, 3000.0), true);
			GroundObjectData data = site.x6332rh1;
			Assert.Equal(2, data.maxGuidedMissiles);
			double firstLaunch = -1.0;
			int launches = 0;
			// 6000 ticks make 120 s.
			for (int i = 1; i <= 6000; i++)
			{
				if (Tick(site))
				{
					launches++;
					// The count of guided missiles must never pass the limit, even across
					// launches.
					Assert.True(site.oi4j22o0.cz9hs973 <= data.maxGuidedMissiles);
					if (firstLaunch < 0.0)
					{
						firstLaunch = i * Step;
						Assert.Equal(0.3, site.oi4j22o0.p9tq7886, 1);
					}
				}
			}
			// The first launch may not come before the longer of the setup time and the skill-0
			// reaction time, and must come within 15 s.
			Assert.InRange(firstLaunch, System.Math.Max(data.setupTime, FieldPieceAI.GetReactionTime(0)), 15.0);
			// No missile ever finishes here, so exactly the limit, 2, leave in 120 s.
			Assert.Equal(data.maxGuidedMissiles, launches);

			// one missile done: the site may guide another
			site.oi4j22o0.cz9hs973--;
			bool again = false;
			for (int i = 0; i < 500 && !again; i++)
			{
				again = Tick(site);
			}
			Assert.True(again);

			// a launcher with no link to its radar drops the target
			ArtilleryInfantryGun unlinked = Deploy("SA-2L", 4, Player(0.3, 15000.0, 3000.0), false);
			for (int i = 0; i < 3000; i++)
			{
				Assert.False(Tick(unlinked));
			}
		}
	}
}
