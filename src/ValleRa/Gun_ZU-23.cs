/*
 * Fills GroundGunData for the ZU-23 with side, service years, aiming limits, armor, crew count,
 * gun name, two muzzle offsets, and turret and pivot positions, then calls FinishSetup after every
 * field is assigned.
 */
using System;

namespace ValleRa
{
    public class ZU23GroundGun : GroundGunData
    {
        public ZU23GroundGun()
        {
            this.Name = "ZU-23";
            this.FullName = "ZU-23-2 AAA";
            this.Affiliation = NationInfo.Side.SOVIET;
            this.ServiceStartYear = 1960;
            this.ServiceEndYear = 1975;
            this.Category = 3;
            this.Role = GroundGunData.GunRole.AntiAircraft;
            // ArtilleryInfantryGun passes this mass to the rigid body when the gun is built.
            this.Mass = 950;
            this.EffectiveRange = 2500;
            this.TraverseRate = 40;
            this.MaxElevation = 90;
            this.MinElevation = -10;
            this.ElevationRate = 50;
            this.AimTolerance = 30;
            this.ArmorFront = 0.0;
            this.ArmorSide = 0.0;
            this.ArmorRear = 0.0;
            this.FiringGroupCount = 1;
            this.CrewCount = 0;
            // Matches the Name set by ZU23CannonGun.
            this.GunName = "23MM_ZU23";
            this.MuzzlePositions = new ValleRa.Math.Vector3D[2];
            this.MuzzlePositions[0] = new ValleRa.Math.Vector3D(-0.12, 2.54, 0.72);
            this.MuzzlePositions[1] = new ValleRa.Math.Vector3D(0.12, 2.54, 0.72);
            this.TurretPosition = new ValleRa.Math.Vector3D(0.0, -0.3, 0.27);
            // At zero yaw the gun origin is (0, -0.3 - 0.07, 0.27 + 0.81) = (0, -0.37, 1.08).
            this.GunPivotOffset = new ValleRa.Math.Vector3D(0.0, -0.07, 0.81);
            this.FinishSetup();
        }
    }
}
