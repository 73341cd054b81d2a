/*
 * Declares fifty GroundGunData subclasses, one per slot, whose constructors differ only in the
 * string they store. Each constructor lets the base construction run, writes Name with the slot's
 * own class name, and then calls FinishSetup, which on GroundObjectData runs Initialize. No other
 * field is written, so every slot keeps the base type's defaults for the rest. The classes share
 * no state, and each new instance repeats the same two steps on its own.
 */
namespace ValleRa
{
	// The ObjectLibrary slots GroundGun01 to GroundGun50 (ObjectLibrary is the ground-unit catalogue,
	// GroundGunData is GroundObjectData). No data for them exists in the project: each is a unit known
	// only by its slot name, with no years in service (its last year is 0), so no mission fields one.

	public class GroundGun01 : GroundGunData
	{
		/// <summary>
		/// Takes no arguments; the base type's constructor and field initializers have already run
		/// when this body starts, so the body only overrides Name.
		/// </summary>
		public GroundGun01()
		{
			// Name is the slot's only distinguishing data, matching the class name character for
			// character, two-digit number included.
			this.Name = "GroundGun01";
			// Called last so that Initialize sees the finished fields; moved above the Name
			// assignment, it would run with Name not yet set.
			this.FinishSetup();
		}
	}

	public class GroundGun02 : GroundGunData
	{
		public GroundGun02()
		{
			this.Name = "GroundGun02";
			this.FinishSetup();
		}
	}

	public class GroundGun03 : GroundGunData
	{
		public GroundGun03()
		{
			this.Name = "GroundGun03";
			this.FinishSetup();
		}
	}

	public class GroundGun04 : GroundGunData
	{
		public GroundGun04()
		{
			this.Name = "GroundGun04";
			this.FinishSetup();
		}
	}

	public class GroundGun05 : GroundGunData
	{
		public GroundGun05()
		{
			this.Name = "GroundGun05";
			this.FinishSetup();
		}
	}

	public class GroundGun06 : GroundGunData
	{
		public GroundGun06()
		{
			this.Name = "GroundGun06";
			this.FinishSetup();
		}
	}

	public class GroundGun07 : GroundGunData
	{
		public GroundGun07()
		{
			this.Name = "GroundGun07";
			this.FinishSetup();
		}
	}

	public class GroundGun08 : GroundGunData
	{
		public GroundGun08()
		{
			this.Name = "GroundGun08";
			this.FinishSetup();
		}
	}

	public class GroundGun09 : GroundGunData
	{
		public GroundGun09()
		{
			this.Name = "GroundGun09";
			this.FinishSetup();
		}
	}

	public class GroundGun10 : GroundGunData
	{
		public GroundGun10()
		{
			// From here on the number needs no padding; the first nine carry a leading zero, so
			// all fifty names are eleven characters long.
			this.Name = "GroundGun10";
			this.FinishSetup();
		}
	}

	public class GroundGun11 : GroundGunData
	{
		public GroundGun11()
		{
			this.Name = "GroundGun11";
			this.FinishSetup();
		}
	}

	public class GroundGun12 : GroundGunData
	{
		public GroundGun12()
		{
			this.Name = "GroundGun12";
			this.FinishSetup();
		}
	}

	public class GroundGun13 : GroundGunData
	{
		public GroundGun13()
		{
			this.Name = "GroundGun13";
			this.FinishSetup();
		}
	}

	public class GroundGun14 : GroundGunData
	{
		public GroundGun14()
		{
			this.Name = "GroundGun14";
			this.FinishSetup();
		}
	}

	public class GroundGun15 : GroundGunData
	{
		public GroundGun15()
		{
			this.Name = "GroundGun15";
			this.FinishSetup();
		}
	}

	public class GroundGun16 : GroundGunData
	{
		public GroundGun16()
		{
			this.Name = "GroundGun16";
			this.FinishSetup();
		}
	}

	public class GroundGun17 : GroundGunData
	{
		public GroundGun17()
		{
			this.Name = "GroundGun17";
			this.FinishSetup();
		}
	}

	public class GroundGun18 : GroundGunData
	{
		public GroundGun18()
		{
			this.Name = "GroundGun18";
			this.FinishSetup();
		}
	}

	public class GroundGun19 : GroundGunData
	{
		public GroundGun19()
		{
			this.Name = "GroundGun19";
			this.FinishSetup();
		}
	}

	public class GroundGun20 : GroundGunData
	{
		public GroundGun20()
		{
			this.Name = "GroundGun20";
			this.FinishSetup();
		}
	}

	public class GroundGun21 : GroundGunData
	{
		public GroundGun21()
		{
			this.Name = "GroundGun21";
			this.FinishSetup();
		}
	}

	public class GroundGun22 : GroundGunData
	{
		public GroundGun22()
		{
			this.Name = "GroundGun22";
			this.FinishSetup();
		}
	}

	public class GroundGun23 : GroundGunData
	{
		public GroundGun23()
		{
			this.Name = "GroundGun23";
			this.FinishSetup();
		}
	}

	public class GroundGun24 : GroundGunData
	{
		public GroundGun24()
		{
			this.Name = "GroundGun24";
			this.FinishSetup();
		}
	}

	/// <summary>
	/// Each new instance is a separate object, so two GroundGun25 instances share no state and each
	/// runs Initialize for itself.
	/// </summary>
	public class GroundGun25 : GroundGunData
	{
		public GroundGun25()
		{
			this.Name = "GroundGun25";
			this.FinishSetup();
		}
	}

	public class GroundGun26 : GroundGunData
	{
		public GroundGun26()
		{
			this.Name = "GroundGun26";
			this.FinishSetup();
		}
	}

	public class GroundGun27 : GroundGunData
	{
		public GroundGun27()
		{
			this.Name = "GroundGun27";
			this.FinishSetup();
		}
	}

	public class GroundGun28 : GroundGunData
	{
		public GroundGun28()
		{
			this.Name = "GroundGun28";
			this.FinishSetup();
		}
	}

	public class GroundGun29 : GroundGunData
	{
		public GroundGun29()
		{
			this.Name = "GroundGun29";
			this.FinishSetup();
		}
	}

	public class GroundGun30 : GroundGunData
	{
		public GroundGun30()
		{
			this.Name = "GroundGun30";
			this.FinishSetup();
		}
	}

	public class GroundGun31 : GroundGunData
	{
		public GroundGun31()
		{
			this.Name = "GroundGun31";
			this.FinishSetup();
		}
	}

	public class GroundGun32 : GroundGunData
	{
		public GroundGun32()
		{
			this.Name = "GroundGun32";
			this.FinishSetup();
		}
	}

	public class GroundGun33 : GroundGunData
	{
		public GroundGun33()
		{
			this.Name = "GroundGun33";
			this.FinishSetup();
		}
	}

	public class GroundGun34 : GroundGunData
	{
		public GroundGun34()
		{
			this.Name = "GroundGun34";
			this.FinishSetup();
		}
	}

	public class GroundGun35 : GroundGunData
	{
		public GroundGun35()
		{
			this.Name = "GroundGun35";
			this.FinishSetup();
		}
	}

	public class GroundGun36 : GroundGunData
	{
		public GroundGun36()
		{
			this.Name = "GroundGun36";
			this.FinishSetup();
		}
	}

	public class GroundGun37 : GroundGunData
	{
		public GroundGun37()
		{
			this.Name = "GroundGun37";
			this.FinishSetup();
		}
	}

	public class GroundGun38 : GroundGunData
	{
		public GroundGun38()
		{
			this.Name = "GroundGun38";
			this.FinishSetup();
		}
	}

	public class GroundGun39 : GroundGunData
	{
		public GroundGun39()
		{
			this.Name = "GroundGun39";
			this.FinishSetup();
		}
	}

	public class GroundGun40 : GroundGunData
	{
		public GroundGun40()
		{
			// The Name string is typed out in each constructor, so renaming a class does not
			// change its Name and the two must be kept in step by hand.
			this.Name = "GroundGun40";
			this.FinishSetup();
		}
	}

	public class GroundGun41 : GroundGunData
	{
		public GroundGun41()
		{
			this.Name = "GroundGun41";
			this.FinishSetup();
		}
	}

	public class GroundGun42 : GroundGunData
	{
		public GroundGun42()
		{
			this.Name = "GroundGun42";
			this.FinishSetup();
		}
	}

	public class GroundGun43 : GroundGunData
	{
		public GroundGun43()
		{
			this.Name = "GroundGun43";
			this.FinishSetup();
		}
	}

	public class GroundGun44 : GroundGunData
	{
		public GroundGun44()
		{
			this.Name = "GroundGun44";
			this.FinishSetup();
		}
	}

	public class GroundGun45 : GroundGunData
	{
		public GroundGun45()
		{
			this.Name = "GroundGun45";
			this.FinishSetup();
		}
	}

	public class GroundGun46 : GroundGunData
	{
		public GroundGun46()
		{
			this.Name = "GroundGun46";
			this.FinishSetup();
		}
	}

	public class GroundGun47 : GroundGunData
	{
		public GroundGun47()
		{
			this.Name = "GroundGun47";
			this.FinishSetup();
		}
	}

	public class GroundGun48 : GroundGunData
	{
		public GroundGun48()
		{
			this.Name = "GroundGun48";
			this.FinishSetup();
		}
	}

	public class GroundGun49 : GroundGunData
	{
		public GroundGun49()
		{
			this.Name = "GroundGun49";
			this.FinishSetup();
		}
	}

	/// <summary>
	/// GroundGun50 is the last slot; a fifty-first would be a new class with the same two-statement
	/// constructor.
	/// </summary>
	public class GroundGun50 : GroundGunData
	{
		public GroundGun50()
		{
			this.Name = "GroundGun50";
			// As in every slot, nothing follows FinishSetup, so the object is handed back exactly
			// as Initialize left it.
			this.FinishSetup();
		}
	}
}
