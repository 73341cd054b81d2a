global using qusno486 = ValleRa.GroundObjectData;

// qusno486 is GroundObjectData, the ground-unit definition: the other UnitDefinition
// (u1197ex3) kind beside the aircraft (k41h7698 holds either), and the type that
// u7630jy9's ground radar query holds where SensorUtils.GroundRadarQuery holds a GroundObjectData.
