using System;
using UnityEngine;

using ValleRa.Math;
using ValleRa.Physics;

namespace ValleRa
{
	// Class for determining an AI's target
	public partial class e29g2o6y
	{
		// We always cast from object->target (not the opposite), so the angles are
		// with respect to the object.
		// cosine of 30 degrees
		private const double Cos30 = 0.866;
		// The cosine of the FOV halfangle is used since the vector operations in this module
		// generally return values [-1, 1], making the checks/limits much easier.  Angles
		// can then just be checked via a dot product.
		// It's easier to first check the screen coordinates, then check the angle of the
		// facing direction.  As such, we store the square of the halfangle's screen coordinate.
		private static float crosshairRadiusSq;
		private FlightEngine engine;
		private AircraftObject aircraft;
		private AircraftType radar;
		private RigidBody body;
		private kk028x12 targetingBox;		// The AI's targeting box
		public bool k2qcsd7u;			// MissileObject aimed at it
		public bool rlc7ttgl;
		private Vector3D orientation;			// Aircraft's orientation vector
		private double maxTargetingRange;			// Aircraft's max targeting range
		private double maxEngagementRange;			// Aircraft's max engagement range
		/// <summary>
		/// crosshairRadiusSq is static, so each new instance overwrites it from the current screen
		/// height. The radius is half that height: 1080 px gives 540 squared, 291600.
		/// </summary>
		public e29g2o6y(AircraftObject owner)
		{
			engine = tu01pcmf.p19f46n8;
			aircraft = owner;
			radar = engine.sf53h26n;
			body = aircraft.ed4m2ch1;
			targetingBox = owner.m4cdx72b;
			float hh = 0.5f * UnityEngine.Screen.height;
			crosshairRadiusSq = hh * hh;
		}

		// Self-explanatory static helper functions for screen coordinate range checks
		public static bool d3089hnk(Vector3 screenPos)
		{
			// z > 0 rejects points behind the camera; x and y must lie in [0, width) and [0,
			// height).
			return ((screenPos.z > 0) &&
				(screenPos.x >= 0) && (screenPos.x < UnityEngine.Screen.width) &&
				(screenPos.y >= 0) && (screenPos.y < UnityEngine.Screen.height));
		}
		public static bool y5663zt8(Vector3 screenPos)
		{
			// Shifts to the screen centre and compares squared distances, avoiding a square root.
			// Points behind the camera never count.
			if (screenPos.z > 0)
			{
				screenPos.x -= 0.5f * UnityEngine.Screen.width;
				screenPos.y -= 0.5f * UnityEngine.Screen.height;
				float rsqu = screenPos.x * screenPos.x + screenPos.y * screenPos.y;
				return crosshairRadiusSq > rsqu;
			}
			return false;
		}

		// Update all the range and angle parameters for all
		// the current AircraftObjects, GroundObjects, and MissileObjects
		public void y8r90jsi()
		{
			// Both flags start false each update and are set only by matching missiles below.
			k2qcsd7u = false;
			rlc7ttgl = false;
			k41h7698 nearest = null;
			if (tu01pcmf.hu973f17)
			{
				if (aircraft != null)
				{
					orientation = body.GetOrientationVectorJ();
					maxTargetingRange = u7630jy9.r6z2630q(radar);
					maxEngagementRange = u7630jy9.vg474c7r(targetingBox.g36bqfcg);
					foreach (AircraftObject target in engine.zyyrdl9u)
					{
						if (target.b6rf49gy && !target.dm5r9427())
						{
							k41h7698 targetInfo = target.ybeym3ct;
							UpdateTarget(targetInfo, target.j873rv20);
							// nearest spans air and ground targets; on equal distance the earlier
							// one is kept.
							if (nearest == null ||
								targetInfo.ks4npznl.pgfenft0 < nearest.ks4npznl.pgfenft0)
							{
								nearest = targetInfo;
							}
						}
					}
					foreach (GroundObject ground in engine.x5686q5w)
					{
						if (ground.v2yjl6ap)
						{
							k41h7698 targetInfo = ground.w80j6876;
							UpdateTarget(targetInfo, ground.pwlwe536);
							if (nearest == null ||
								targetInfo.ks4npznl.pgfenft0 < nearest.ks4npznl.pgfenft0)
							{
								nearest = targetInfo;
							}
						}
					}
					// Must run after both loops: UpdateTarget clears cxpy26c3 on every target, and
					// the mark set here is what the next update reads as wasTargeted.
					if (nearest != null)
					{
						nearest.ks4npznl.cxpy26c3 = true;
					}
					foreach (MissileObject missile in engine.c52675ja)
					{
						// Only missiles not fv95g9l6 whose y4z3p04q is this aircraft count;
						// w7ng110d on k4g9lrr1 decides which of the two flags is raised.
						if (!missile.fv95g9l6 && missile.y4z3p04q == aircraft)
						{
							if (iw7rs9bm.w7ng110d(missile.k4g9lrr1))
							{
								rlc7ttgl = true;
							}
							else
							{
								k2qcsd7u = true;
							}
						}
					}
				}
			}
		}

		// Update all the range and angle parameters for one specific object
		private void UpdateTarget(k41h7698 targetInfo, UnityEngine.Transform targetTransform)
		{
			m77eh4b9 state = targetInfo.ks4npznl;
			RigidBody targetBody = targetInfo.ks4npznl.dilfau6q;
			Vector3D toTarget = targetBody - body;		// Vector3D from this Aircraft to the target
			// Despite the name this is the distance from GetMagnitude, not its square; all range
			// tests below compare it directly.
			double distsq = toTarget.GetMagnitude();
			state.pgfenft0 = distsq;

			// In order to check whether or not support radar sees
			// a target on the previous frame.
			bool wasTargeted = state.cxpy26c3;
			bool wasSupported = state.rdclq82z;

			// Reset target flags to false for update
			state.m98xkgzd = false;
			state.dz0321al = false;
			state.cxpy26c3 = false;
			state.j4g0f0ra = false;
			state.rdclq82z = false;
			state.g0a96d18 = false;
			state.t7owyu9i = false;
			state.os9l0ych = false;

			bool distsq4km = (state.pgfenft0 < 4000);			// True if target is within 4 km
			Vector3 followscreen = UnityEngine.Camera.main.WorldToScreenPoint(targetTransform.position);
			state.m98xkgzd = d3089hnk(followscreen);			// True if target is within the screen bounds
			if (state.m98xkgzd)
			{
				state.dz0321al = y5663zt8(followscreen);	// True if target in within the screen cross-hairs
				if (state.dz0321al)
				{
					// True if target is within 4km and within the screen cross-hairs.  Used for (online?) radar signals.
					state.rdclq82z = distsq4km;
				}
			}

			// This is only done if the target is alive
			if (targetInfo.y1jzj6x6())
			{
				// This also avoids dividing at zero distance; within 1 unit toTarget stays
				// unnormalised, so the dot products below come out smaller.
				if (distsq > 1.0)			// Only normalize the Vector3D if it isn't already
				{
					toTarget *= (1.0 / distsq);
				}
				state.ow829r9n = orientation * toTarget;		//DotProduct to get angle of target vector from our forward vector
				state.kaf7mzwq = targetBody.GetOrientationVectorJ() * toTarget; //DotProduct to get angle of target vector from vector out of its nose

				// Support can carry over from the previous update while n6nw8oth holds, the target
				// is within 4000 and within 30 degrees of our nose. Once support is set, n6nw8oth
				// is cleared.
				if (!state.rdclq82z)
				{
					if (state.n6nw8oth)
					{
						// True while vector from this target is within cone of enemy's engagement cone, 2 iterations ago.
						// Ensures a small time lag between exiting cone and no longer receiving tone.
						if (distsq4km)
						{
							if (wasTargeted || wasSupported)
							{	// True if target was in 'target' or 'support' radar 1 iterations ago.
								// Ensures seeker register a target for 1 iterations even if exits cone instantly.
								if (state.ow829r9n > Cos30)
								{
									// Target within seeker head FOV 
									state.rdclq82z = true;
								}
							}
						}
					}
				}
				else
				{
					state.n6nw8oth = false;
				}

				// Handle partner aircraft and ground object radar variables here
				AircraftType targetRadar = targetInfo.uti8u5sg;
				if (targetRadar != null)
				{
					double targetRadarRange = 0;
					// Only enemy ground-based radar sees you
					if (radar.yu79l45l > 0 && targetRadar.qn916v55 < 3)
					{
						targetRadarRange = u7630jy9.r6z2630q(targetRadar);
					}
					if (maxTargetingRange > 0 || targetRadarRange > 0)
					{
						double targetEngagementRange = u7630jy9.vg474c7r(state.e1236e44);
						double combinedRange = maxEngagementRange + targetEngagementRange;
						// Neither lock is tried beyond the sum of both engagement ranges.
						if (distsq < combinedRange)
						{
							if (distsq < maxTargetingRange && u7630jy9.jzl07y75(radar, state.ow829r9n))
							{
								// You have a lock and you have a right to know how close it is getting
								u7630jy9.q6on171m ownLock;
								ownLock = new u7630jy9.q6on171m();
								ownLock.y1611b0j = radar;
								ownLock.z9n5tq52 = maxTargetingRange;
								ownLock.s707t25x = targetingBox.g36bqfcg;
								ownLock.s9aeqb04 = maxEngagementRange;
								ownLock.ta87rq0v = targetRadar;
								ownLock.c0t5555w = state.e1236e44;
								ownLock.c86k988i = distsq;
								ownLock.b2798p7b = toTarget;
								state.g0a96d18 = u7630jy9.nzzstu92(ownLock);
							}
							if (distsq < targetRadarRange && u7630jy9.wtc64gqs(radar, state.ow829r9n) &&
								u7630jy9.jzl07y75(targetRadar, -state.kaf7mzwq))
							{
								u7630jy9.q6on171m targetLock;
								targetLock = new u7630jy9.q6on171m();
								targetLock.y1611b0j = targetRadar;
								targetLock.z9n5tq52 = targetRadarRange;
								targetLock.s707t25x = state.e1236e44;
								targetLock.s9aeqb04 = targetEngagementRange;
								targetLock.ta87rq0v = radar;
								targetLock.c0t5555w = targetingBox.g36bqfcg;
								targetLock.c86k988i = distsq;
								// Reversed for target's perspective
								targetLock.b2798p7b = -toTarget;
								state.os9l0ych = u7630jy9.nzzstu92(targetLock);
								// t7owyu9i marks a target-side attempt that nzzstu92 rejected.
								if (!state.os9l0ych)
								{
									state.t7owyu9i = true;
								}
							}
						}
					}
				}
				else
				{
					GroundObjectData groundInfo = targetInfo.oua06kq2;
					if (groundInfo != null)
					{
						if (state.dz0321al || groundInfo.d5357806 || groundInfo.uhmo8b2d > 0)
						{
							if (distsq < maxEngagementRange && engine != null)
							{
								if (engine.p1941cje != null)
								{
									Vector3 targetPos = targetTransform.position;
									// The check uses a point 1 unit above the target transform;
									// its result j4g0f0ra is required later by om225nxz.
									targetPos.y += 1;
									state.j4g0f0ra = engine.p1941cje.z3r959g7(targetPos, aircraft.j873rv20.position);
									// uhmo8b2d <= 0 never passes this test, so no groundLock is
									// built for such targets.
									if (state.j4g0f0ra && distsq < groundInfo.uhmo8b2d)
									{
										u7630jy9.rrrkgmx1 groundLock;
										groundLock = new u7630jy9.rrrkgmx1();
										groundLock.o3k0c61s = groundInfo;
										groundLock.llugelb8 = radar;
										groundLock.fk1n88le = targetingBox.g36bqfcg;
										groundLock.zasf15ac = distsq;
										if (u7630jy9.wtc64gqs(radar, state.ow829r9n))
										{
											state.os9l0ych = u7630jy9.sf2b257p(groundLock);
											// Set whether or not sf2b257p succeeds.
											state.t7owyu9i = true;
										}
									}
								}
							}
						}
					}
				}
				// n6nw8oth is raised if any lock or support flag from this update is set; targets
				// failing y1jzj6x6 force it true below.
				if (!state.n6nw8oth)
				{
					if (state.dnzw33w0 || state.g0a96d18 || state.rdclq82z || state.os9l0ych || state.t7owyu9i)
					{
						state.n6nw8oth = true;
					}
				}
			}
			else
			{
				state.n6nw8oth = true;
			}
		}

		// Determine the best air target for the AI
		public AircraftObject om0q8cyt(out double priority, MissileDefinition weapon, AircraftObject currentTarget)
		{
			AircraftObject best = null;
			double bestPriority = 0;
			if (tu01pcmf.hu973f17)
			{
				if (aircraft != null)
				{
					if (engine.zyyrdl9u != null)
					{
						// Seeding with the current target means a rival must score strictly higher
						// to replace it. The current target is kept on ties, even at priority 0 or
						// when dm5r9427 is true.
						if (currentTarget != null)
						{
							bestPriority = f7lcg7zm(weapon, currentTarget);
							best = currentTarget;
						}
						foreach (AircraftObject target in engine.zyyrdl9u)
						{
							if (!target.dm5r9427() && target != currentTarget)
							{
								double candidatePriority = f7lcg7zm(weapon, target);
								if (candidatePriority > bestPriority)
								{
									bestPriority = candidatePriority;
									best = target;
								}
							}
						}
					}
				}
			}
			priority = bestPriority;
			return best;
		}

		// Determine the next best air target for the AI
		public AircraftObject j4f8xq1m(out double priority, MissileDefinition weapon, AircraftObject excluded)
		{
			// Same scan without a seed, so a candidate needs a priority above 0. A null excluded
			// skips nothing.
			AircraftObject best = null;
			double bestPriority = 0;
			if (tu01pcmf.hu973f17)
			{
				if (aircraft != null)
				{
					if (engine.zyyrdl9u != null)
					{
						foreach (AircraftObject target in engine.zyyrdl9u)
						{
							if (!target.dm5r9427() && target != excluded)
							{
								double candidatePriority = f7lcg7zm(weapon, target);
								if (candidatePriority > bestPriority)
								{
									bestPriority = candidatePriority;
									best = target;
								}
							}
						}
					}
				}
			}
			priority = bestPriority;
			return best;
		}

		// Determine the worth of an AircraftObject, depending on several factors.
		// Returns [0, INF], where 0 is bad and INF is great.
		public double f7lcg7zm(MissileDefinition weapon, AircraftObject target)
		{
			double priority = 0;
			m77eh4b9 state = target.ybeym3ct.ks4npznl;

			// True if target is aimed within AI's targeting range
			if (state.dz0321al)
			{
				double rangeFactor = 1;			// Range derrateing factor
				double range = weapon.b89el98z;	// Targeting range based on PlaneTargetList value
				// For s8z6ecur weapons a g0a96d18 lock is required, and range is capped by
				// radar.oub5v74f and then scaled: min(8000, 6000) × 0.5 = 3000. Without a lock, a
				// range of 0 rejects every target.
				if (iw7rs9bm.s8z6ecur(weapon))
				{
					if (state.g0a96d18)
					{
						rangeFactor = target.xn2hfie9.glvdx4pz;
						range = System.Math.Min(weapon.b89el98z, radar.oub5v74f) * rangeFactor;
					}
					else
					{
						range = 0;	// No lock
					}
				}
				else
				{
					rangeFactor = target.xn2hfie9.j9w9zj56;
					range *= rangeFactor;
				}
				//Calc a target priority based on range and angle to target
				if (state.pgfenft0 < range)
				{
					priority = iw7rs9bm.g2tk4068(weapon, state.pgfenft0, rangeFactor); //range derrateing
					// Each derating runs only while the product is still positive; a zero from any
					// stage ends the chain.
					if (priority > 0)
					{
						priority *= iw7rs9bm.q98494e8(weapon, state.kaf7mzwq); //target orientation derateing
						if (priority > 0)
						{
							priority *= iw7rs9bm.h3d67552(weapon, state.ow829r9n); //target position derateing
							if (priority > 0)
							{
								priority *= iw7rs9bm.z605cdz8(weapon, aircraft.m4cdx72b.fjazye07); //aiskill derateing
								priority *= 0.5;
							}
						}
					}
				}
			}
			return priority;
		}

		// Determine the best ground target for the AI
		public GroundObject j4j1mr8r(out double priority, MissileDefinition weapon)
		{
			GroundObject best = null;
			double bestPriority = 0;
			if (tu01pcmf.hu973f17)
			{
				if (aircraft != null)
				{
					if (engine.x5686q5w != null)
					{
						best = FindGroundTarget(out bestPriority, weapon, null, true);	// First try for GroundObjects that have a built-in facility (mobile, 32<type<96)
						// The second pass runs only when the first finds nothing, so any scoring
						// facility target beats every non-facility one.
						if (best == null)
						{	// Then try non-facility GroundObjects (mobile, type<32)
							best = FindGroundTarget(out bestPriority, weapon, null, false);
						}
					}
				}
			}
			priority = bestPriority;
			return best;
		}

		// Determine the next best ground target for the AI
		public GroundObject r294wi18(out double priority, MissileDefinition weapon, GroundObject excluded)
		{
			GroundObject best = null;
			double bestPriority = 0;
			if (tu01pcmf.hu973f17)
			{
				if (aircraft != null)
				{
					if (engine.x5686q5w != null)
					{
						best = FindGroundTarget(out bestPriority, weapon, excluded, true);		// First try for GroundObjects that have a built-in facility (mobile, 32<type<96)
						if (best == null)
						{	// Then try non-facility GroundObjects (mobile, type<32)
							best = FindGroundTarget(out bestPriority, weapon, excluded, false);
						}
					}
				}
			}
			priority = bestPriority;
			return best;
		}

		// Find the next ground target for the AI to attack
		private GroundObject FindGroundTarget(out double priority, MissileDefinition weapon, GroundObject excluded, bool withFacility)
		{
			GroundObject best = null;
			double bestPriority = 0;
			if (tu01pcmf.hu973f17)
			{
				if (aircraft != null)
				{
					if (engine.x5686q5w != null)
					{
						foreach (GroundObject ground in engine.x5686q5w)
						{
							// Make sure this is not the plane's already targeted ground objectt,
							// that it has a built-in facility if withFacility, and that it is without one if !withFacility,
							// and that it is not targeted by a missile.
							if (ground != excluded && withFacility == m78oeb90(ground) && x8lr8457(ground))
							{
								double candidatePriority = om225nxz(weapon, ground);
								if (candidatePriority > bestPriority)
								{
									bestPriority = candidatePriority;
									best = ground;
								}
							}
						}
					}
				}
			}
			priority = bestPriority;
			return best;
		}

		// Check whether or not the passed ground target is being targeted by a missile.
		public bool x8lr8457(GroundObject target)
		{
			// Returns false when any missile's nboj6i56 is this target. Otherwise it returns true,
			// including when hu973f17 is off or c52675ja is null.
			if (tu01pcmf.hu973f17)
			{
				if (engine.c52675ja != null)
				{
					foreach (MissileObject missile in engine.c52675ja)
					{
						if (missile.nboj6i56 == target)
						{
							return false;
						}
					}
				}
			}
			return true;
		}

		// Determine the worth of a GroundObject, depending on several factors.
		// Returns [0, MAX], where 0 is bad and MAX is great.
		public double om225nxz(MissileDefinition weapon, GroundObject target)
		{
			if (!target.v2yjl6ap)
			{
				return 0;
			}
			double priority = 0;
			k41h7698 targetInfo = target.w80j6876;

			//True if target is aimed within AI's targeting range
			if (targetInfo.ks4npznl.dz0321al && targetInfo.ks4npznl.j4g0f0ra)
			{
				// pj0gb242 weapons skip targets with uhmo8b2d <= 0 outright.
				if (iw7rs9bm.pj0gb242(weapon) &&
					target.y1761g0c.uhmo8b2d <= 0)
				{
					// No point in hopping to 27 different valid hosts...
					return 0;
				}
				priority = iw7rs9bm.g2tk4068(weapon, targetInfo.ks4npznl.pgfenft0, 1); //range derrateing
				if (priority > 0)
				{
					priority *= iw7rs9bm.h3d67552(weapon, targetInfo.ks4npznl.ow829r9n); //target position derateing
					if (priority > 0)
					{
						priority *= iw7rs9bm.z605cdz8(weapon, aircraft.m4cdx72b.fjazye07); //aiskill derateing
						if (priority > 0)
						{
							priority *= 0.5;

							// Weight certain target types
							// (these mods can bring calc'd priority to 0, see 'UpdateTarget')
							if (iw7rs9bm.pj0gb242(weapon))
							{	// Very aggressive when missile
								// Example: a base of 0.8 halves to 0.4, then becomes 1.6 here.
								priority *= 4;
							}
							else if (target.y1761g0c.x58i2z63 != null ||
								targetInfo.ks4npznl.pgfenft0 < target.y1761g0c.uhmo8b2d)
							{	// Aggressive when gun and host has facility
								if (iw7rs9bm.ss34r96w(weapon))
								{	// More aggressive when using burner
									priority *= 2.0;
								}
								else
								{
									priority *= 1.5;
								}
							}
						}
					}
				}
			}
			return priority;
		}

		// Returns true if the groundobject will host a building when hit
		// Ignores GroundObjects that will additionally launch a missile when hit
		public static bool m78oeb90(GroundObject target)
		{
			// This is the facility test behind FindGroundTarget's two passes: a non-null x58i2z63
			// or a positive uhmo8b2d.
			return (target.y1761g0c.x58i2z63 != null || target.y1761g0c.uhmo8b2d > 0);
		}
	}
} //namespace
