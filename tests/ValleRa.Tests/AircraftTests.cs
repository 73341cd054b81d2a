using System;
using Xunit;

namespace ValleRa.Tests
{
	/// <summary>The aircraft database: the roster, its lookups and year filter, the definitions of every naming family, the spec texts.</summary>
	public class AircraftTests
	{
		[Fact]
		public void Roster_HoldsEveryAircraft_EachFinalisedWithNameYearAndCost()
		{
			// The loop below checks every index from 0 to count - 1.
			int count = sxc1ihj3.f7200dak();

			// 172 entries less the 28 whose definition is in no file of the source and the 6 whose base definition is not
			Assert.Equal(138, count);
			for (int i = 0; i < count; i++)
			{
				AircraftType aircraft = sxc1ihj3.cvsv677p(i);
				Assert.False(string.IsNullOrEmpty(aircraft.w644g5m0), "entry " + i);
				Assert.InRange(aircraft.pec09tgt, 1940, 2030);
				// An aircraft's uw0oe8z6 is never earlier than its pec09tgt.
				Assert.True(aircraft.uw0oe8z6 >= aircraft.pec09tgt, aircraft.w644g5m0);
				Assert.True(aircraft.egxm6gao > 0, aircraft.w644g5m0 + " cost " + aircraft.egxm6gao);
			}
			// One past the last index gives null, not an exception.
			Assert.Null(sxc1ihj3.cvsv677p(count));
		}

		[Fact]
		public void Roster_LookupsByNameAndByIndexAgree()
		{
			for (int i = 0; i < sxc1ihj3.f7200dak(); i++)
			{
				AircraftType aircraft = sxc1ihj3.cvsv677p(i);
				// The name is looked up lower-cased, so every lookup has to ignore case.
				string name = aircraft.w644g5m0.ToLowerInvariant();
				Assert.Equal(i, sxc1ihj3.c65dj7tj(name));
				Assert.Equal(i, global::Aircraft.GetIndex(name));
				// The lookup by name gives the roster's own instance, not a copy.
				Assert.Same(aircraft, sxc1ihj3.s1b6zns0(name));
			}
			Assert.Equal(-1, AircraftList.IndexOf("no such aircraft"));
			Assert.Null(sxc1ihj3.s1b6zns0("no such aircraft"));
		}

		[Fact]
		public void YearFilter_KeepsOnlyAircraftInServiceByThatYear()
		{
			// The filter is static state. From here on, only the positions it keeps are browsed.
			AircraftList.Filter(1965, false, 0);

			int kept = sxc1ihj3.g435vh08();
			// The range proves the 1965 filter keeps at least one aircraft and drops at least one.
			Assert.InRange(kept, 1, sxc1ihj3.f7200dak() - 1);
			for (int position = 0; position < kept; position++)
			{
				AircraftType aircraft = sxc1ihj3.cvsv677p(sxc1ihj3.mmxuavk0(position));
				Assert.True(aircraft.pec09tgt <= 1965, aircraft.w644g5m0 + " " + aircraft.pec09tgt);
				Assert.False(aircraft.s6r6p6tp || aircraft.q41brd93, aircraft.w644g5m0);
			}
			// browsing wraps within the kept aircraft
			int first = sxc1ihj3.mmxuavk0(0);
			int last = sxc1ihj3.mmxuavk0(kept - 1);
			Assert.Equal(first, AircraftList.Next(last));
			Assert.Equal(last, AircraftList.Previous(first));

			// -1 as the year widens the filter again, so later tests see more than the 1965 set.
			AircraftList.Filter(-1, false, 0);
			Assert.True(sxc1ihj3.g435vh08() > kept);
		}

		/// <summary>
		/// One aircraft of each naming family: its file's numbers land in the AircraftType fields the game reads
		/// (the rows of Aircraft cover its four schemes, whose ceiling and thrust names differ in meaning).
		/// </summary>
		[Theory]
		[InlineData(typeof(MiG27), "MiG-27", 1975, k3xs0is5.vw7djewh.SOVIET, 11908.0, 37.35, 16800.0, 14630.4, 81395.2)]
		[InlineData(typeof(A6E), "A-6E", 1972, k3xs0is5.vw7djewh.USN, 12078.0, 49.14, 13594.0, 13594.0, 82737.0)]
		[InlineData(typeof(MiG23M), "MiG-23M", 1973, k3xs0is5.vw7djewh.SOVIET, 10890.0, 37.35, 17500.0, 15240.0, 81395.2)]
		[InlineData(typeof(F4B), "F-4B", 1961, k3xs0is5.vw7djewh.USN, 12439.5, 49.24, 16764.0, 15849.6, 88964.4)]
		[InlineData(typeof(CF104), "CF-104", 1962, k3xs0is5.vw7djewh.CANADA_OLD, 6309.1, 18.22, 15392.4, 12192.0, 44482.2)]
		[InlineData(typeof(MiG21S), "MiG-21S", 1965, k3xs0is5.vw7djewh.SOVIET, 5650.0, 23.0, 18000.0, 13411.2, 38245.9)]
		[InlineData(typeof(F4C), "F-4C", 1963, k3xs0is5.vw7djewh.USAF, 13104.1, 49.24, 16764.0, 15849.6, 88964.4)]
		[InlineData(typeof(VautourIIA), "VautourIIA", 1958, k3xs0is5.vw7djewh.FRANCE, 10750.0, 45.0, 15240.0, 15240.0, 68646.6)]
		[InlineData(typeof(F16A), "F-16A", 1978, k3xs0is5.vw7djewh.USAF, 6942.8, 27.87, 17617.0, 17617.0, 65255.4)]
		[InlineData(typeof(Su30SM), "Su-30SM", 2013, k3xs0is5.vw7djewh.RUSSIA_NEW, 18400.0, 62.0, 17300.0, 17300.0, 150441.4)]
		[InlineData(typeof(F4M), "F-4M", 1969, k3xs0is5.vw7djewh.RAF, 14058.0, 49.24, 16580.0, 15849.6, 108981.4)]
		public void Definition_OfEachFamily_CarriesItsFilesNumbers(Type type, string name, int year, k3xs0is5.vw7djewh nation,
			double emptyMass, double wingArea, double ceiling, double serviceCeiling, double dryThrust)
		{
			// Each definition fills its fields when it is constructed; the roster is not involved.
			AircraftType aircraft = (AircraftType)Activator.CreateInstance(type);

			Assert.Equal(name, aircraft.w644g5m0);
			Assert.Equal(year, aircraft.pec09tgt);
			Assert.Equal(nation, aircraft.t88om52o);
			// Compared to 6 decimal places, so a unit conversion in the file must give exactly
			// these numbers.
			Assert.Equal(emptyMass, aircraft.u6gg61o8, 6);
			Assert.Equal(wingArea, aircraft.v0841a62, 6);
			Assert.Equal(ceiling, aircraft.x5rg5839, 6);
			Assert.Equal(serviceCeiling, aircraft.uti9697r, 6);
			Assert.Equal(dryThrust, aircraft.q47x15ar, 6);
			Assert.True(aircraft.egxm6gao > 0);
		}

		[Fact]
		public void F4bF18AndCfNames_FillTheirOwnFields()
		{
			F4B phantom = new F4B();
			CF104 starfighter = new CF104();

			// F-4B/F-18 maxThrust is the afterburner thrust and gunPositions the exhaust points
			Assert.Equal(151239.6, phantom.ca0k58i7, 6);
			Assert.Equal(2, phantom.r5urwj9y.Length);
			Assert.Equal(-5.33, phantom.r5urwj9y[0].y, 9);
			Assert.Null(phantom.t8v54ea1);
			// CF ClBeta is the roll-sideslip slot (scaled by area and span when finalised), not the MiG-23 one
			Assert.Equal(-0.0008 * 18.22 * starfighter.z7q8kjgf, starfighter.p8219wey, 9);
		}

		[Fact]
		public void SpecText_NamesGunsAndStores()
		{
			AircraftType aircraft = sxc1ihj3.s1b6zns0("F-4E_75");

			Assert.Equal("1x 20mm M61A1 Vulcan", AircraftInfoText.GetGunText(aircraft, 0));
			Assert.Equal("4x AIM-9J Sidewinder", AircraftInfoText.GetStationWeaponText(aircraft, 0));
			Assert.Equal("4x AIM-7E-2 Sparrow", AircraftInfoText.GetStationWeaponText(aircraft, 1));
			// An index with no gun gives an empty string, not null.
			Assert.Equal(string.Empty, AircraftInfoText.GetGunText(aircraft, 1));
			// Only the opening sentence of the spec text is fixed; anything after it may change.
			Assert.StartsWith("Mach 2.1, 1 gun, 8 missiles, ECM pod, RWR, 6 decoys.", xqh04ps6.e9f067wa(aircraft));
		}
	}
}
