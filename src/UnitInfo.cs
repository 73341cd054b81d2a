global using UnitInfo = ValleRa.k41h7698;

// UnitInfo, the unit a missile's shooter and target are known by to the sensor simulation (MissileObject hands it
// to MissileSimulation.SetTarget and to the flight engine's damage), is k41h7698.
