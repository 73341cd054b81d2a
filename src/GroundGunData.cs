global using GroundGunData = ValleRa.GroundObjectData;

// GroundGunData is GroundObjectData, the ground-unit definition, under the names of the ground gun
// definitions (Gun_ZSU-23.cs ...) and of ArtilleryInfantryGun: the same schema in the
// same field order (Mass, EffectiveRange = gunRange, the eight turret fields, the two error steps,
// GunName, MuzzlePositions, TurretPosition, GunPivotOffset, DetectionRange = EffectiveRange * 1.2 as
// M163's detect_limit = cost * 1.2), finished by FinishSetup() = Initialize(). The names are in
// GroundObjectData.Names.cs. ObjectLibrary, which lists them, is the ground-unit catalogue k96g952r.
