/*
 * Fills GroundGunData for the ZSU-57 with side, service years, aiming limits, armor, crew count,
 * gun name, two muzzle offsets, and turret and pivot positions, then calls FinishSetup after every
 * field is assigned.
 */
using System;

namespace ValleRa
{
    public class ZSU57GroundGun : GroundGunData
    {
        public ZSU57GroundGun()
        {
            this.Name = "ZSU-57";
            this.FullName = "ZSU-57-2 AAA";
            this.Affiliation = NationInfo.Side.SOVIET;
            this.ServiceStartYear = 1957;
            this.ServiceEndYear = 1980;
            this.Category = 3;
            this.Role = GroundGunData.GunRole.AntiAircraft;
            this.ArmorLevel = 1;
            this.Mass = 28100;
            this.EffectiveRange = 4000;
            this.TraverseRate = 20;
            this.MaxElevation = 85;
            this.MinElevation = -5;
            this.ElevationRate = 40;
            this.AimTolerance = 30;
            this.ArmorFront = 0.0;
            this.ArmorSide = 0.0;
            this.ArmorRear = 0.0;
            this.FiringGroupCount = 2;
            this.CrewCount = 4;
            this.GunName = "57MM_S68";
            this.MuzzlePositions = new ValleRa.Math.Vector3D[2];
            // Two muzzles mirrored at x ±0.29, matching FiringGroupCount 2.
            this.MuzzlePositions[0] = new ValleRa.Math.Vector3D(0.29, 5.43, 2.12);
            this.MuzzlePositions[1] = new ValleRa.Math.Vector3D(-0.29, 5.43, 2.12);
            this.TurretPosition = new ValleRa.Math.Vector3D(0.0, 0.21, 1.9);
            // The nonzero x offset makes the rotated pivot shift in both x and y as the turret
            // yaws.
            this.GunPivotOffset = new ValleRa.Math.Vector3D(0.08, 0.81, 2.11);
            this.FinishSetup();
        }
    }
}
