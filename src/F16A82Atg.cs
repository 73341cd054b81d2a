/// <summary>
/// Configures an air-to-ground variant of F16A82 entirely in its constructor, overwriting inherited
/// fields with a type name, two weapon kinds and their counts, and eight hardpoint positions and
/// angles, then calling RefreshLoadout once all of them are set.
/// </summary>
public class F16A82Atg : F16A82 {

    public F16A82Atg() {
		isConfigured = true;
		typeName = "F-16A_82_atg";
		airToAirOnly = false;
		// weaponTypes and weaponCounts are parallel arrays, so index 0 pairs with 6 and index 1
		// with 2, and 6 plus 2 gives 8, the same length as both hardpoint arrays below.
		weaponTypes = new string[] {"AGM-65B", "AIM-9M"};
		weaponCounts = new int[] {6, 2};
		hardpointPositions = new ValleRa.Math.Vector3D[8];
		// Hardpoints come in left/right pairs: each even index has a negative x and the next odd
		// index repeats the same values with a positive x.
		hardpointPositions[0] = new ValleRa.Math.Vector3D(-3.029, (-0.717), (-1.01));
		hardpointPositions[1] = new ValleRa.Math.Vector3D(3.029, (-0.717), (-1.01));
		hardpointPositions[2] = new ValleRa.Math.Vector3D(-2.59, (-0.69), (-0.6));
		hardpointPositions[3] = new ValleRa.Math.Vector3D(2.59, (-0.69), (-0.6));
		hardpointPositions[4] = new ValleRa.Math.Vector3D(-3.47, (-0.69), (-0.6));
		hardpointPositions[5] = new ValleRa.Math.Vector3D(3.47, (-0.69), (-0.6));
		hardpointPositions[6] = new ValleRa.Math.Vector3D(-4.85, (-1.31), (-0.08));
		hardpointPositions[7] = new ValleRa.Math.Vector3D(4.85, (-1.31), (-0.08));
		hardpointAngles = new ValleRa.Math.Angles3D[8];
		hardpointAngles[0] = new ValleRa.Math.Angles3D(0d, (-3d), 0d);
		hardpointAngles[1] = new ValleRa.Math.Angles3D(0d, (-3d), 0d);
		hardpointAngles[2] = new ValleRa.Math.Angles3D(0d, (-3d), (-90d));
		hardpointAngles[3] = new ValleRa.Math.Angles3D(0d, (-3d), 90d);
		hardpointAngles[4] = new ValleRa.Math.Angles3D(0d, (-3d), 90d);
		hardpointAngles[5] = new ValleRa.Math.Angles3D(0d, (-3d), (-90d));
		hardpointAngles[6] = new ValleRa.Math.Angles3D(0d, (-2.5), 90d);
		hardpointAngles[7] = new ValleRa.Math.Angles3D(0d, (-2.5), (-90d));
		RefreshLoadout();
	}

    /// <summary>
    /// The chained parameterless constructor, including its RefreshLoadout call, runs in full
    /// before loadoutIndex is assigned here.
    /// </summary>
    public F16A82Atg(int loadout) : this() {
        isConfigured = true;
        loadoutIndex = loadout;
    }

}
