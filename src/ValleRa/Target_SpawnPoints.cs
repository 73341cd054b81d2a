/*
 * Keeps a static registry of spawn points, with per-type counts of unused TGT, SAM and AAA points,
 * and places a body at one of them. Points add themselves when they start. Choosing a point by
 * type marks it used and lowers its count, which raises the chance for the remaining points.
 * Choosing by index changes neither. clear resets the registry and counts.
 */
using System;
using System.Collections.Generic;
using static ValleRa.Coordinates;
using ValleRa.Math;
using ValleRa.Physics;

namespace ValleRa
{
	public static class Target_SpawnPoints
	{
		// List of all valid target spawn points
		private static List<Target_SpawnPoint> mTarget_SpawnPoints;
		
		// Number of TGT, SAM & AAA spawn points
		private static int mNumberTGT;
		private static int mNumberSAM;
		private static int mNumberAAA;
		
		// Current group of target spawn points
		public static int mCurrentTargetSpawnPointID = -1;

		public static void clear()
		{
			mTarget_SpawnPoints = null;
            mNumberAAA = 0;
            mNumberSAM = 0;
			mNumberTGT = 0;
			mCurrentTargetSpawnPointID = -1;
		}
		
		public static void Add(Target_SpawnPoint target_SpawnPoint)
		{
			if (mTarget_SpawnPoints == null)
				mTarget_SpawnPoints = new List<Target_SpawnPoint>();
			
			mTarget_SpawnPoints.Add(target_SpawnPoint);
			
			// Unknown or empty types are stored but not counted.
			IncrementSpawnType(target_SpawnPoint.SpawnType, 1);
		}
		
		public static Boolean HasSpawnPoints(string SpawnType)
		{
			Boolean retVal = false;
			
			// Counts fall as points are used, so this returns false once every point of the type
			// is taken.
			if (mTarget_SpawnPoints != null && mTarget_SpawnPoints.Count > 0 && !String.IsNullOrEmpty(SpawnType))
			{
				switch(SpawnType)
				{
					case "TGT":
						retVal = (mNumberTGT > 0);
						break;
					case "SAM":
						retVal = (mNumberSAM > 0);
						break;
					case "AAA":
						retVal = (mNumberAAA > 0);
						break;
				}
			}
			
			return retVal;
		}
		
		// Specify position or pick a random one based on the current chance of finding a target for the specified type
		public static Boolean GetLocation(string SpawnType, RigidBody missile)
		{
			Target_SpawnPoint fallback = null;
			
			if (mTarget_SpawnPoints != null && !String.IsNullOrEmpty(SpawnType))
			{
                // i indexes the whole list, eligible or not, so the stored ID matches the index
                // taken by GetLocation(int).
                int i = 0;
                int fallback_index = 0;
				foreach (Target_SpawnPoint target_SpawnPoint in mTarget_SpawnPoints)
				{
					if (IsEligible(target_SpawnPoint, SpawnType))
					{
						// Each eligible point, in list order, gets a roll with the same
						// percentage; for example, with four unused SAM points each roll uses 25.
						if (Math.Random.CheckChance(GetPercentChanceForSpawnType(SpawnType)))
						{
							SetSpawnPointDetails(missile, target_SpawnPoint, SpawnType);
                            mCurrentTargetSpawnPointID = i;
							return true;
						}
						
						// When every roll fails, the first eligible point is used, so a free point
						// of the type is always found.
						if (fallback == null)
                        {
							fallback = target_SpawnPoint;
							fallback_index = i;
						}
					}
                    i++;
				}
				
				if (fallback != null)
				{
					SetSpawnPointDetails(missile, fallback, SpawnType);
					mCurrentTargetSpawnPointID = fallback_index;
					return true;
				}
			}
			
			return false;
		}
		
		// Place at the spawn point with the given index
		public static Boolean GetLocation(int idx, RigidBody missile)
		{
			// Placement by index ignores the used flag and leaves it and the counts unchanged.
			if (mTarget_SpawnPoints != null && idx >= 0 && idx < mTarget_SpawnPoints.Count)
			{
				Target_SpawnPoint target_SpawnPoint = mTarget_SpawnPoints[idx];
				if (target_SpawnPoint != null)
				{
					SetSpawnPointDetails(missile, target_SpawnPoint);
					return true;
				}
			}
			
			return false;
		}

		private static void IncrementSpawnType(string SpawnType, int inc)
		{
			if (!String.IsNullOrEmpty(SpawnType))
			{
				switch(SpawnType)
				{
					case "TGT":
						mNumberTGT = mNumberTGT + inc;
						break;
					case "SAM":
						mNumberSAM = mNumberSAM + inc;
						break;
					case "AAA":
						mNumberAAA = mNumberAAA + inc;
						break;
				}
			}
		}

		private static Double GetPercentChanceForSpawnType(string SpawnType)
		{
			int iSpawnType = 0;
			
			if (!String.IsNullOrEmpty(SpawnType))
			{
				switch(SpawnType)
				{
					case "TGT":
						iSpawnType = mNumberTGT;
						break;
					case "SAM":
						iSpawnType = mNumberSAM;
						break;
					case "AAA":
						iSpawnType = mNumberAAA;
						break;
				}
				
				// One remaining point, or none, gives 100; an unknown type also gives 100, because
				// its count stays zero.
				if (iSpawnType > 1)
					return 100 / Convert.ToDouble(iSpawnType);	
			
				return 100;
			}
			
			return 0;				
		}

		private static Boolean IsEligible(Target_SpawnPoint target_SpawnPoint, string SpawnType)
		{
			// The type match is case-sensitive and needs a non-null SpawnType, which GetLocation
			// checks.
			if (!target_SpawnPoint.used && SpawnType.Equals(target_SpawnPoint.SpawnType))
				return true;
			
			return false;
		}
		
		private static void SetSpawnPointDetails(RigidBody missile, Target_SpawnPoint target_SpawnPoint, String SpawnType)
		{
			SetSpawnPointDetails(missile, target_SpawnPoint);
			target_SpawnPoint.used = true;
			IncrementSpawnType(SpawnType, -1);
		}
		
		private static void SetSpawnPointDetails(RigidBody missile, Target_SpawnPoint target_SpawnPoint)
		{
			// Set position and oreintation
			missile.position = target_SpawnPoint.m_3DWorldPosition;
			Matrix3D ori = Unity.toValleRa(target_SpawnPoint.mTransform.rotation);
			missile.SetOrientation(ori);
		}
	}
}
