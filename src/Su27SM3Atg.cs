/*
 * Reconfigures the Su27SM3 base as a non-player variant with its own name, two weapon types and
 * ten mirrored pylons. The base constructor runs first, so every field set here overwrites what it
 * left. FillMissingAtgValues runs last, once all the overrides are in place.
 */
using UnityEngine;
using ValleRa.Math;
using ValleRa;

public class Su27SM3Atg : Su27SM3
{
	public Su27SM3Atg()
		: base()
	{
		//Parameters
		m_isPlayer = false;
		wiki_name = "Su-27SM3_atg";
		is_PJS_Stealth = false;
		_name = "Su-27SM3_atg";
		allowedWeaponNames = new string[] { "AS-14", "AA-11B" };
		// Six plus four gives ten, the same count as the pylon entries below.
		allowedWeaponCounts = new int[] { 6, 4 };

		m_pylons = new Vector3D[] 	{
										new Vector3D (-4.56, -2.841, -0.143),
										new Vector3D ( 4.56, -2.841, -0.143),
										new Vector3D (-3.456, -1.675, -0.171),
										new Vector3D ( 3.456, -1.675, -0.171),
										new Vector3D (-1.094, -1.397, -1.22),
										new Vector3D ( 1.094, -1.397, -1.22),
										new Vector3D (-7.254, -3.591, 0.207),
										new Vector3D ( 7.254, -3.591, 0.207),
										new Vector3D ( -6.11, -3.862, 0.008),
										new Vector3D (  6.11, -3.862, 0.008),
									};
		m_pylons_direction = 	new Angles3D[]	{
										new Angles3D ( 0,  0, 0),
										new Angles3D ( 0,  0, 0),
										new Angles3D ( 0,  0, 0),
										new Angles3D ( 0,  0, 0),
										new Angles3D ( 0, -1, 0),
										new Angles3D ( 0, -1, 0),
										new Angles3D ( 0,  0, 0),
										new Angles3D ( 0,  0, 0),
										new Angles3D ( 0, -1, 0),
										new Angles3D ( 0, -1, 0),
									};
		// Clears whatever availability array the base constructor left, so none of its entries are
		// kept alongside the new ten-pylon list.
		m_pylonsAvailable = null;

		//Constructor
		FillMissingAtgValues ();
	}
	public Su27SM3Atg(int id)
		: this()
	{
		//Parameters
		m_isPlayer = false;
		NamingID = id;
	}
}
