/*
 * Plans and spawns ground objects in three kinds of group: a target column with an AAA escort,
 * lone AAA leaders, and SAM sites with their own escorts. y0n82891 picks prefab ids and spawn
 * chances from the faction and difficulty. The caller sets the three public counts and calls
 * d33i0521, which uses those prefab ids to reconcile them. Each b6zdivir call creates at most one
 * object, finishing an open group before starting another, and s53mt94o reports whether any count
 * is still unmet.
 */
using ValleRa.Math;
using ValleRa.Physics;
namespace ValleRa
{
public class z314t199
{
	public const string j3l22t48                                    = "TGT";
	public const string zk4x751j                                = "AAA";
	public const string pa86j672                              = "SAM";
	// ========================================

	public int a27bvq6p;
	/// <summary>
	/// Together with a27bvq6p above, these are the requested counts of targets, AAA objects and SAM
	/// groups, compared against the matching spawned counters.
	/// </summary>
	public int w0d6yjm8;
	public int kk9796k1;

	/// <summary>
	/// Prefab ids; -1 means none is available.
	/// </summary>
	private int targetPrefab;
	private int altTargetPrefab;
	private int aaaPrefab;
	private int altAaaPrefab;
	private int samPrefab;
	private int samLauncherPrefab;
	private int bonusPrefab;
	/// <summary>
	/// Progress counters; a failed leader spawn sets one to its requested count so that group is
	/// not tried again.
	/// </summary>
	private int targetSpawned;
	private int aaaSpawned;
	private int samSpawned;
	/// <summary>
	/// Read from o83t9g9h.dc6aq0y8 right after a leader spawns, and passed with each member of that
	/// group.
	/// </summary>
	private int groupId;
	private bool spawningTargetGroup;
	private bool spawningAaaEscort;
	private bool spawningSamGroup;
	/// <summary>
	/// Parts of the current SAM site placed so far; in line mode the leader counts as part 0.
	/// </summary>
	private int samPartIndex;
	private GroundObjectData samTemplate;
	private bool spawningSamEscort;
	private int samEscortIndex;
	private int samEscortChance;
	private int bonusChance;
	private bool bonusUsed;
	// ========================================

	public z314t199()
	{
	}
	// ========================================

	public void y0n82891(AircraftType mission, int faction, int difficulty)
	{
		var list = g3i2g4x1.k8mc6l70.qtoil4br(mission, faction);

		// This is the last argument to ix58h5jz: 0 at difficulty 0, 2 at difficulty 10 or more,
		// otherwise -1.
		int gadgetTargeting = -1;
		if (difficulty == 0)
		{
			gadgetTargeting = 0;
		}
		else if (difficulty >= 10)
		{
			gadgetTargeting = 2;
		}

		this.targetPrefab = nn42kh7h.ix58h5jz(faction, list, GroundObjectData.qd4u84z2.uesdm831, -1, gadgetTargeting);

		this.altTargetPrefab = -1;
		if (difficulty > 0)
		{
			this.altTargetPrefab = nn42kh7h.ix58h5jz(faction, list, GroundObjectData.qd4u84z2.uesdm831, this.targetPrefab, -1);
		}

		this.aaaPrefab = nn42kh7h.ix58h5jz(faction, list, GroundObjectData.qd4u84z2.pq0086i5, -1, -1);

		this.altAaaPrefab = nn42kh7h.ix58h5jz(faction, list, GroundObjectData.qd4u84z2.pq0086i5, this.aaaPrefab, -1);

		this.samPrefab = nn42kh7h.ix58h5jz(faction, list, GroundObjectData.qd4u84z2.f35kgs41, -1, -1);

		this.samLauncherPrefab = -1;

		// Falls back to prefab 0, so targetPrefab is not -1 once this method returns.
		if (this.targetPrefab == -1)
		{
			this.targetPrefab = 0;
		}
		this.targetSpawned = 0;

		this.aaaSpawned = 0;

		this.samSpawned = 0;

		this.spawningSamGroup = false;
		this.samPartIndex = 0;
		this.samTemplate = null;

		if (this.samPrefab != -1)
		{
			// If the SAM template fails to load, SAM groups are disabled; when its d9h6l5d6 field
			// is set, it yields a launcher prefab for the site's leader.
			this.samTemplate = k96g952r.m9izmcdp(this.samPrefab);

			if (this.samTemplate != null)
			{
				if (this.samTemplate.d9h6l5d6 != null)
				{
					this.samLauncherPrefab = k96g952r.dch5igxu(this.samTemplate.d9h6l5d6);
				}
			}
			else
			{
				this.samPrefab = -1;
			}
		}

		if (this.samPrefab != -1)
		{
			this.bonusPrefab = nn42kh7h.jiqg6i0n(faction, list);

			if (this.bonusPrefab != -1)
			{
				// Integer maths: difficulty 0 gives 25, 10 gives 50 and 30 gives 100 percent.
				this.bonusChance = 25 + (75 * difficulty) / 30;
			}
		}
		// Percent chance of a second SAM escort: difficulty 15 gives 50, and 30 gives 100.
		this.samEscortChance = (100 * difficulty) / 30;
	}
	// ========================================

	public void d33i0521()
	{
		if (this.targetPrefab == -1)
		{
			this.a27bvq6p = 0;
		}

		if (this.aaaPrefab == -1)
		{
			this.w0d6yjm8 = 0;
		}

		if (this.samPrefab == -1)
		{
			this.kk9796k1 = 0;
		}

		// SAM groups take slots from the target count; for example, 5 targets and 2 SAM groups
		// leave 3 targets.
		if (this.a27bvq6p > 0 && this.kk9796k1 > 0)
		{
			this.a27bvq6p -= this.kk9796k1;
		}

		if (this.kk9796k1 > 0 && this.samPrefab != -1)
		{
			this.altTargetPrefab = -1;
		}
	}
	// ========================================

	public bool s53mt94o()
	{
		// True while any kind with a prefab is below its requested count.
		return (this.targetSpawned < this.a27bvq6p && this.targetPrefab != -1) ||
									(this.samSpawned < this.kk9796k1 && this.samPrefab != -1) ||
									(this.aaaSpawned < this.w0d6yjm8 && this.aaaPrefab != -1);
	}

	public k41h7698 b6zdivir()
	{
		// Priority per call: finish the target group or its escort, finish a SAM site or its
		// escort, start the target group (only while targetSpawned is 0), start a SAM site, then a
		// lone AAA leader. Returns null when nothing was created.
		k41h7698 spawned = this.ContinueTargetGroup();

		if (spawned == null)
		{
			spawned = this.ContinueSamGroup();
		}

		if (spawned == null && this.targetSpawned == 0 && this.targetPrefab != -1)
		{
			spawned = this.SpawnTargetGroup();
		}

		if (spawned == null && this.samSpawned < this.kk9796k1 && this.samPrefab != -1)
		{
			spawned = this.SpawnSamGroup();
		}

		if (spawned == null && this.aaaSpawned < this.w0d6yjm8 && this.aaaPrefab != -1)
		{
			spawned = this.SpawnGroupLeader(PickAaaPrefab(), zk4x751j);

			if (spawned != null)
			{
				this.aaaSpawned++;
			}
			else
			{
				this.aaaSpawned = this.w0d6yjm8;
			}
		}

		return spawned;
	}
	// ========================================

	private k41h7698 SpawnGroupLeader(int prefab, string groupTag)
	{
		k41h7698 spawned = null;

		// Nothing spawns unless o83t9g9h.ri450s31 accepts the tag; the new object's body is then
		// registered under that tag.
		if (o83t9g9h.ri450s31(groupTag))
		{
			GroundObjectData template = k96g952r.m9izmcdp(prefab);

			if (template != null)
			{
				spawned = new k41h7698(template);
				spawned.ks4npznl.d8x53828 = true;

				o83t9g9h.lu8yx5gc(groupTag, spawned.a2i8pql7);
			}
		}

		return spawned;
	}
	// ========================================

	private k41h7698 SpawnGroupMember(int prefab)
	{
		GroundObjectData template = k96g952r.m9izmcdp(prefab);

		return this.SpawnMemberFromTemplate(template);
	}
	// ========================================

	private k41h7698 SpawnMemberFromTemplate(GroundObjectData template)
	{
		k41h7698 spawned = null;

		if (template != null)
		{
			spawned = new k41h7698(template);
			spawned.ks4npznl.d8x53828 = true;

			o83t9g9h.pyu5avkk(this.groupId, spawned.a2i8pql7);
		}

		return spawned;
	}
	// ========================================

	private k41h7698 SpawnTargetGroup()
	{
		k41h7698 spawned = this.SpawnGroupLeader(this.PickTargetPrefab(), z314t199.j3l22t48);

		if (spawned != null)
		{
			this.groupId = o83t9g9h.dc6aq0y8;

			this.spawningTargetGroup = true;
			this.targetSpawned = 1;
		}
		else
		{
			this.targetSpawned = this.a27bvq6p;
		}

		return spawned;
	}
	// ========================================

	private k41h7698 ContinueTargetGroup()
	{
		k41h7698 spawned = null;

		if (this.spawningTargetGroup)
		{
			bool finished = true;

			spawned = this.SpawnGroupMember(this.PickTargetPrefab());

			if (spawned != null)
			{
				this.PlaceTargetMember(spawned.a2i8pql7);

				this.targetSpawned++;

				if (this.targetSpawned < this.a27bvq6p)
				{
					finished = false;
				}
			}

			if (finished)
			{
				this.spawningTargetGroup = false;
				// The escort starts on the next call, or on this call if the member failed,
				// because it runs only when nothing has spawned yet.
				this.spawningAaaEscort = true;
			}
		}

		if (spawned == null && this.spawningAaaEscort)
		{
			bool escortFinished = true;

			// Escort members draw on the AAA budget, so the escort runs until aaaSpawned reaches
			// w0d6yjm8; lone AAA leaders are left only if an escort member fails.
			spawned = this.SpawnGroupMember(this.PickEscortPrefab());

			if (spawned != null)
			{
				this.PlaceAaaEscort(spawned.a2i8pql7);

				this.aaaSpawned++;

				if (this.aaaSpawned < this.w0d6yjm8)
				{
					escortFinished = false;
				}
			}

			if (escortFinished)
			{
				this.spawningAaaEscort = false;
			}
		}

		return spawned;
	}
	// ========================================

	private void PlaceTargetMember(RigidBody body)
	{
		// Runs before targetSpawned is incremented, so the first member sits 75 units back and the
		// next 150, each with a random extra and a random side shift within ±25.
		Vector2D offset = new Vector2D(this.targetSpawned * 75d, 0d);
		offset.x += Random.GetRandom(25d);
		offset.y = Random.GetRandomRange(-25d, 25d);
		this.OffsetAndTurn(body, offset, 10d);
	}
	// ========================================

	private void PlaceAaaEscort(RigidBody body)
	{
		// Spreads the escort along the column: 6 targets and 3 AAA give a spacing of 150, placing
		// escorts at 75, 225 and 375 back; Max(1, …) avoids dividing by zero.
		double spacing = 75d * ((double)this.a27bvq6p / System.Math.Max(1d, this.w0d6yjm8));
		Vector2D offset = new Vector2D((this.aaaSpawned + 0.5) * spacing, 100d);
		offset.x += Random.GetRandom(50d);
		offset.y += Random.GetRandom(250d);

		if (Random.CheckChance(50))
		{
			offset.y *= -1d;
		}

		this.OffsetAndTurn(body, offset, 90d);
	}

	private void OffsetAndTurn(RigidBody body, Vector2D offset, double maxTurnDegrees)
	{
		if (body != null)
		{
			Vector2D forward = new Vector2D(body.GetOrientationVectorJ());
			forward.Normalize();
			forward *= -offset.x;

			body.position.x += forward.x;
			body.position.y += forward.y;

			Vector2D side = new Vector2D(body.GetOrientationVectorI());
			side.Normalize();
			side *= offset.y;

			body.position.x += side.x;
			body.position.y += side.y;

			// The new facing is built from the scaled backward vector, turned by a random angle
			// within ±maxTurnDegrees, not from the original J.
			forward.Rotate(Random.GetRandomRange(-maxTurnDegrees, maxTurnDegrees) * Math.Angle.deg2Rad);

			Matrix3D orientation = new Matrix3D();
			orientation.SetFromVector(new Vector3D(forward));
			body.SetOrientation(orientation);
		}
	}
	// ========================================

	private k41h7698 SpawnSamGroup()
	{
		k41h7698 spawned = null;

		if (this.samLauncherPrefab != -1)
		{
			spawned = this.SpawnGroupLeader(this.samLauncherPrefab, z314t199.pa86j672);
		}
		else
		{
			spawned = this.SpawnGroupLeader(this.samPrefab, z314t199.pa86j672);
		}

		if (spawned != null)
		{
			this.groupId = o83t9g9h.dc6aq0y8;

			this.spawningSamGroup = true;
			this.samPartIndex = 0;
			// Without a launcher the leader is itself a SAM part, so member placement starts at
			// part 1.
			if (this.samLauncherPrefab == -1)
			{
				this.samPartIndex++;
			}

			spawned.xp5eu6rv = this.samLauncherPrefab != -1;
			spawned.q35p8p78 = false;
		}
		else
		{
			this.samSpawned = this.kk9796k1;
		}

		return spawned;
	}
	// ========================================

	private k41h7698 ContinueSamGroup()
	{
		k41h7698 spawned = null;

		if (this.spawningSamGroup)
		{
			bool finished = true;

			if (this.samTemplate != null)
			{
				spawned = this.SpawnMemberFromTemplate(this.samTemplate);

				if (spawned != null)
				{
					if (this.samLauncherPrefab == -1)
					{
						this.PlaceSamInLine(spawned.a2i8pql7);
					}
					else
					{
						this.PlaceSamInRing(spawned.a2i8pql7);
					}

					spawned.xp5eu6rv = false;
					spawned.q35p8p78 = !(this.samLauncherPrefab == -1);

					this.samPartIndex++;

					// With jd601fvf at 4, ring mode places 4 members at parts 0 to 3, a quarter
					// turn apart, while line mode places 3 members after the leader.
					if (this.samPartIndex < this.samTemplate.jd601fvf)
					{
						finished = false;
					}
				}
			}

			if (finished)
			{
				this.spawningSamGroup = false;
				this.samPartIndex = 0;
				this.spawningSamEscort = true;
				this.samEscortIndex = 0;
			}
		}

		if (spawned == null && this.spawningSamEscort)
		{
			bool escortFinished = true;

			spawned = this.SpawnGroupMember(this.PickAaaPrefab());

			if (spawned != null)
			{
				this.PlaceSamEscort(spawned.a2i8pql7);

				this.samEscortIndex++;

				// One escort member is placed whenever it spawns; a second comes only with
				// samEscortChance, and there are never more than two.
				if (this.samEscortIndex < 2)
				{
					if (Random.CheckChance(this.samEscortChance))
					{
						escortFinished = false;
					}
				}
			}

			if (escortFinished)
			{
				this.spawningSamEscort = false;
				this.samEscortIndex = 0;
				// A SAM group counts as done only when its escort ends.
				this.samSpawned++;
			}
		}

		return spawned;
	}
	// ========================================

	private void PlaceSamInRing(RigidBody body)
	{
		// Part i is moved wx0zc9dc from its starting position at i/jd601fvf of a full turn.
		double angle = ((double)this.samPartIndex / (double)this.samTemplate.jd601fvf) * Math.Angle.twoPi;

		this.MoveAlongHeading(body, this.samTemplate.wx0zc9dc, angle);
	}
	// ========================================

	private void PlaceSamInLine(RigidBody body)
	{
		// Spaced wx0zc9dc per part back from the start point; the y set in the constructor is
		// replaced by a random side shift within ±25.
		Vector2D offset = new Vector2D(this.samPartIndex * this.samTemplate.wx0zc9dc, this.samPartIndex * this.samTemplate.wx0zc9dc);
		offset.x += Random.GetRandom(25d);
		offset.y = Random.GetRandomRange(-25d, 25d);
		this.OffsetAndTurn(body, offset, 10d);
	}

	private void PlaceSamEscort(RigidBody body)
	{
		// Escorts 0 and 1 sit a quarter turn apart, each pulled back by a random angle, at 75
		// units plus a random extra.
		double angle = (this.samEscortIndex * Math.Angle.halfPi) - Random.GetRandom(1.2566370614359172);

		this.MoveAlongHeading(body, 75d + Random.GetRandom(50d), angle);
	}

	private void MoveAlongHeading(RigidBody body, double distance, double angle)
	{
		if (body != null)
		{
			Vector2D heading = new Vector2D(body.GetOrientationVectorJ());
			heading.Normalize();
			heading.Rotate(angle);
			heading *= distance;

			body.position += heading;

			Matrix3D orientation = new Matrix3D();
			orientation.SetFromVector(new Vector3D(heading));
			body.SetOrientation(orientation);
		}
	}
	// ========================================

	private int PickEscortPrefab()
	{
		// The bonus prefab replaces an AAA escort at most once per instance, since nothing in this
		// class clears bonusUsed.
		if (!this.bonusUsed && this.bonusPrefab != -1 && Random.CheckChance(this.bonusChance))
		{
			this.bonusUsed = true;
			return this.bonusPrefab;
		}
		return this.PickAaaPrefab();
	}

	private int PickAaaPrefab()
	{
		if (this.altAaaPrefab != -1 && Random.CheckChance(50))
		{
			return this.altAaaPrefab;
		}
		return this.aaaPrefab;
	}

	private int PickTargetPrefab()
	{
		if (this.altTargetPrefab != -1 && Random.CheckChance(50))
		{
			return this.altTargetPrefab;
		}
		return this.targetPrefab;
	}
	// ========================================

	public void th01w9e0()
	{
		o83t9g9h.k5hkfo1h();
	}
}
}
