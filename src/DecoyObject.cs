/*
 * Moves a launched decoy along a y6lu8330 path every physics tick and removes it when the path
 * reports it finished. Launch must set the projectile before the first tick in which the game is
 * running and not paused, because UpdateDecoy then steps it without a null check. Start caches the
 * transform that each tick writes the converted position into.
 */
using System;
using ValleRa;
using ValleRa.Math;
using UnityEngine;

public class DecoyObject : MonoBehaviour
{
	public const String TAG	=	"DecoyObject";

	private y6lu8330	projectile	=	null;
	private bool		isDestroyed	=	false;
	private Transform	tfm			=	null;

	public void Launch( Vector3D vStart, Vector3D vLaunch )
	{
		projectile = new y6lu8330( vStart, vLaunch );
	}

	private void Awake()
	{
		base.useGUILayout = false;
	}

	private void Start()
	{
		Initgame();
	}

	private void FixedUpdate()
	{
		UpdateDecoy();
	}

	/// <summary>
	/// Initgames this instance.
	/// </summary>
	private void Initgame()
	{
		tfm = transform;
	}

	private void UpdateDecoy()
	{
		if ( Define.isGameRunning && Define.isPaused == false )
		{
			if (tfm == null)
			{
				isDestroyed = true;
			}

			if( isDestroyed == true )
			{
				return;
			}

			// Steps by the frame's deltaTime even though this runs in FixedUpdate, the same as
			// BulletObject.
			projectile.q0tij926( UnityEngine.Time.deltaTime );

			if( projectile.rs1603l6 == true )
			{
				Destroy();
			}
			else
			{
				Vector3D vNew = projectile.cnraq54w();
				tfm.position = Coordinates.ValleRaEngine.toUnity(vNew);
			}
		}
	}

	public void Destroy()
	{
		if( isDestroyed == false )
		{		
			isDestroyed = true;

			projectile	=	null;
			this.tfm	=	null;
			
			// The call with an argument is UnityEngine.Object.Destroy. Because isDestroyed is set
			// first, repeated calls are ignored.
			Destroy(this.gameObject);
		}
	}
}
