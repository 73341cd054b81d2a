/*
 * Turns the Su27SM base into a non-player variant by overwriting its name, weapons and pylons
 * after base() has run, then calls FillMissingAtgValues once those overrides are set.
 */
using UnityEngine;
using ValleRa.Math;
using ValleRa;

public class Su27SMAtg : Su27SM
{
	public Su27SMAtg()
		: base()
	{
		//Parameters
		m_isPlayer = false;
		wiki_name = "Su-27SM_atg";
		is_PJS_Stealth = false;
		_name = "Su-27SM_atg";
		allowedWeaponNames = new string[] { "AS-14", "AA-11B" };
		// Four plus four matches the eight pylon positions, which come in left/right pairs that
		// differ only in the sign of x.
		allowedWeaponCounts = new int[] { 4, 4 };

		m_pylons = new Vector3D[] 	{
										new Vector3D (-4.56, -2.698, -0.079),
										new Vector3D ( 4.56, -2.698, -0.079),
										new Vector3D (-1.094, -1.403, -1.223),
										new Vector3D ( 1.094, -1.403, -1.223),
										new Vector3D (-7.254, -3.591, 0.207),
										new Vector3D ( 7.254, -3.591, 0.207),
										new Vector3D ( -6.11, -3.862, 0.008),
										new Vector3D (  6.11, -3.862, 0.008),
									};
		m_pylons_direction = 	new Angles3D[]	{
										new Angles3D ( 0, -2, 0),
										new Angles3D ( 0, -2, 0),
										new Angles3D ( 0, -2, 0),
										new Angles3D ( 0, -2, 0),
										new Angles3D ( 0,  0, 0),
										new Angles3D ( 0,  0, 0),
										new Angles3D ( 0, -1, 0),
										new Angles3D ( 0, -1, 0),
									};
		m_pylonsAvailable = null;

		//Constructor
		FillMissingAtgValues ();
	}
	/// <summary>
	/// Chains to the parameterless constructor, so the full setup runs before NamingID is assigned.
	/// </summary>
	public Su27SMAtg(int id)
		: this()
	{
		//Parameters
		m_isPlayer = false;
		NamingID = id;
	}
}
