/*
 * A scene marker that registers itself with Target_SpawnPoints on Start, caches its position in
 * engine coordinates and starts unused.
 */
using System;
using ValleRa.Math;
using static ValleRa.Coordinates;
using ValleRa;
using UnityEngine;

[AddComponentMenu("GameObject/TargetSpawnPoint")]
public class Target_SpawnPoint : MonoBehaviour
{
	public string SpawnType;
    public int TargetGroupID;

    public Boolean used = false;
	public Transform mTransform; // World transform
	public Vector3D m_3DWorldPosition;
	
	// Use this for initialization
	void Start ()
	{
		Initialize();
	}
	
	void LateUpdate ()
	{
	}
	
	private void Initialize()
	{
        used = false;
		mTransform = transform;
		// The position is cached once and ignores later moves, but the rotation is read live
		// whenever a body is placed here.
		m_3DWorldPosition = Unity.toValleRa (mTransform.position);
		Target_SpawnPoints.Add(this);
	}
}
