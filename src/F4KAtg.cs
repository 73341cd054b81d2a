/*
 * Defines a variant of F4K that runs the F4K constructor first, then renames itself, drops the
 * optional fuel tank and sets four wing tank positions and 18 rockets.
 */
using ValleRa;
using ValleRa.Math;
using UnityEngine;

/// <summary>
/// Lowwing aircraft
/// </summary>
public class F4KAtg : F4K
{
	public F4KAtg() : base()
	{
		profileBucket=true; 	//prototype
		acName="F-4K_atg";		//variant name
		optionalFuelTank=false;
		defaultUpgradeAndReTexture();
		// Two mirrored pairs: each even index sits at negative x, and the next index sits at the
		// same spot with positive x.
		wingTanksPos=new Vector3D[4];
		wingTanksPos[0]=new Vector3D(-2.35,0.85,-1.57);
		wingTanksPos[1]=new Vector3D(2.35,0.85,-1.57);
		wingTanksPos[2]=new Vector3D(-2.05,0.85,-1.85);
		wingTanksPos[3]=new Vector3D(2.05,0.85,-1.85);
		rocketname="Rocket_68mm";
		rocketCount=18;
		thrustOnRockets=544;
		allocatepylonassets();
	}
}
