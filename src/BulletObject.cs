/*
 * Moves a fired shot through space each physics tick, tests it for hits and removes it when it
 * hits or ends. One of the two Launch overloads must run first: it stores the weapon data, shooter
 * and owner, builds the wcc5q2dv trajectory and calls Initgame, and FixedUpdate does nothing until
 * then. Each tick, UpdateBullet advances the trajectory, copies the new position to the Unity
 * transform and passes the swept segment to the shared FlightEngine for hit tests. Player shots
 * are tested against aircraft and then ground objects; all other shots use the single n8uvfl09
 * test. The shot is destroyed on a hit, when the trajectory reports g6cmi462, or when it drops to
 * or below the ocean surface.
 */
using System;
using ValleRa;
using ValleRa.Math;
using UnityEngine;

public partial class BulletObject : MonoBehaviour
{
	public const String TAG	=	"BulletObject";

	private GunData	missileDef		=	null;
	private wcc5q2dv	trajectory		=	null;
	private AircraftObject		attacker		=	null;
	private k41h7698			owner			=	null;
	/// <summary>
	/// Set only by the aircraft overload of Launch; it picks which set of hit tests UpdateBullet
	/// runs.
	/// </summary>
	private bool		attackerIsPlayer	=	false;
	/// <summary>
	/// When true, hits still destroy the shot but are not passed to the FlightEngine hit handlers.
	/// </summary>
	private bool		isExternalOrigin	=	false;
	private double		velocityThreshold	=	0;
	private bool		isInitializedGame	= false;
	private bool		isDestroyed			= false;
	private FlightEngine fp	=	null;
	private Transform	tfm	=	null;

	public void Launch(GunData missileDef, AircraftObject attacker, Vector3D vLaunch)
	{
		this.missileDef = missileDef;
		this.attacker = attacker;
		this.attackerIsPlayer = attacker.dm5r9427();
		this.owner = attacker.ybeym3ct;
		this.trajectory = new wcc5q2dv(missileDef, attacker.ed4m2ch1, vLaunch);
		this.isExternalOrigin = attacker.f9743zw7();
		this.velocityThreshold = missileDef.q6sb7v4i;

		Initgame();
	}

	public void Launch(GunData missileDef, GroundObject attacker, Vector3D vLaunch)
	{
		this.missileDef = missileDef;
		// A ground launcher keeps no aircraft reference, so attackerIsPlayer is false and only the
		// n8uvfl09 hit test is used for this shot.
		this.attacker = null;
		this.attackerIsPlayer = false;
		this.owner = attacker.w80j6876;
		this.trajectory = new wcc5q2dv(missileDef, attacker.r3kld488(), vLaunch);
		this.isExternalOrigin = attacker.i9e457ih();
		this.velocityThreshold = missileDef.q6sb7v4i;

		Initgame();
	}

	private void Awake()
	{
		base.useGUILayout = false;
	}

	private void FixedUpdate()
	{
		if (isInitializedGame == true)
		{
			UpdateBullet();
		}
	}

	/// <summary>
	/// Initgames this instance.
	/// </summary>
	private void Initgame()
	{
		fp = Define.flightEngine;
		tfm = transform;

		if (attackerIsPlayer == true)
		{
			// Only player shots get this extra amount added to the threshold that is passed to
			// every hit test.
			velocityThreshold += fp.q3or96uy.qki2sb23;
		}

		isInitializedGame = true;
	}
			
	private void Destroy()
	{
		if( isDestroyed == false )
		{		
			isDestroyed = true;
			
			missileDef			=	null;
			trajectory			=	null;
			attacker			=	null;
			owner				=	null;
			this.tfm			=	null;
			this.fp				=	null;
			
			// A call with an argument resolves to UnityEngine.Object.Destroy and not to this
			// parameterless method. Because of the isDestroyed guard, any later call does nothing.
			Destroy(this.gameObject);
		}
	}

	private void UpdateBullet()
	{
		if ( fp != null && this.trajectory!= null &&
			Define.isGameRunning && Define.isPaused == false )
		{
			if (missileDef == null || tfm == null)
			{
				isDestroyed = true;
			}

			if( isDestroyed == true )
			{
				return;
			}

			// The position is read before stepping so that motion below is exactly this tick's
			// displacement.
			Vector3D previousPos = trajectory.h9kxn7md.position;

			trajectory.t50x8en1(UnityEngine.Time.deltaTime);
						
			if (trajectory.g6cmi462 == true)
			{
				Destroy();
				return;
			}


			Vector3D position = trajectory.h9kxn7md.position;
			tfm.position = Coordinates.ValleRaEngine.toUnity(position);
			Vector3D motion = position - previousPos;
			// The squared length is taken before Normalize, because afterwards the vector's length
			// would be 1. For example, a step of (3, 4, 0) gives distanceSq 25 and motion (0.6,
			// 0.8, 0).
			double distanceSq = motion.GetSquare();
			motion.Normalize();
			
			if (attackerIsPlayer == true)
			{
				AircraftObject killer =  fp.jx2j4415(attacker, position, motion, distanceSq, velocityThreshold);
				if (killer != null)
				{
					if (isExternalOrigin == false)
					{
						// The hit is reported only for shots that are not of external origin. The
						// shot is destroyed in either case.
						fp.n85dog9g(killer, missileDef, owner, trajectory.h9kxn7md.velocity);
					}
					Destroy();
					return;
				}
				else
				{
					GroundObject target = fp.ovd523b0(position, motion, distanceSq, velocityThreshold);
					if (target != null)
					{
						if (isExternalOrigin == false)
						{
							fp.vu5976u6(target, missileDef, owner, trajectory.h9kxn7md.velocity);
						}
						Destroy();
						return;
					}
				}
			}
			else if( fp.n8uvfl09( position, motion, distanceSq, velocityThreshold) == true )
			{
				if (isExternalOrigin == false)
				{
					// For non-player shots the hit is always reported against fp.ph04qgfq,
					// whatever object the test matched.
					fp.n85dog9g(fp.ph04qgfq, missileDef, owner, trajectory.h9kxn7md.velocity);
				}
				Destroy();
				return;
			}

			//弾が水面以下に行ったら削除する
			if( fp.p1941cje != null )
			{
				// This is compared in Unity space, where y is up, because toUnity maps the
				// engine's z onto Unity's y.
				float oceanY = fp.p1941cje.a19b8z07(tfm.position);
				if( tfm.position.y <= oceanY )
				{
					Destroy();
				}
			}
		}
	}
}
