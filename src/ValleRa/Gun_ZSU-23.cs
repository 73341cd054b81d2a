/*
 * Fills GroundGunData for the ZSU-23 with side, service years, aiming limits, armor, crew count,
 * gun name, four muzzle offsets, and turret and pivot positions, then derives detection range and
 * finishes setup. MuzzleLocator reads the muzzle, turret and pivot vectors at run time.
 */
using System;

namespace ValleRa
{
    public class ZSU23GroundGun : GroundGunData
    {
        public ZSU23GroundGun()
        {
            this.Name = "ZSU-23";
            this.FullName = "ZSU-23-4 Shilka AAA";
            this.Affiliation = NationInfo.Side.SOVIET;
            this.ServiceStartYear = 1965;
            this.ServiceEndYear = 2050;
            this.Category = 3;
            this.Role = GroundGunData.GunRole.AntiAircraft;
            this.ArmorLevel = 1;
            this.Mass = 19300;
            this.EffectiveRange = 2500;
            this.TraverseRate = 60;
            this.MaxElevation = 85;
            this.MinElevation = -4;
            this.ElevationRate = 40;
            this.AimTolerance = 45;
            this.ArmorFront = 0.0;
            this.ArmorSide = 0.0;
            this.ArmorRear = 0.0;
            this.FiringGroupCount = 4;
            this.CrewCount = 6;
            // Matches the Name set by AZP23Gun.
            this.GunName = "23MM_AZP23";
            // Four muzzles, one per firing group: an upper pair at z 2.179 and a lower pair at
            // 1.838, mirrored in x.
            this.MuzzlePositions = new ValleRa.Math.Vector3D[4];
            this.MuzzlePositions[0] = new ValleRa.Math.Vector3D(0.126, 3.126, 2.179);
            this.MuzzlePositions[1] = new ValleRa.Math.Vector3D(-0.126, 3.126, 2.179);
            this.MuzzlePositions[2] = new ValleRa.Math.Vector3D(0.176, 3.126, 1.838);
            this.MuzzlePositions[3] = new ValleRa.Math.Vector3D(-0.176, 3.126, 1.838);
            this.TurretPosition = new ValleRa.Math.Vector3D(0.0, 0.45, 1.58);
            // At zero yaw MuzzleLocator places the gun origin at (0, 0.45 + 1.11, 1.58 + 2.29) =
            // (0, 1.56, 3.87).
            this.GunPivotOffset = new ValleRa.Math.Vector3D(0.0, 1.11, 2.29);
            // 2500 × 1.2 = 3000; set before FinishSetup so that call sees the final value.
            this.DetectionRange = this.EffectiveRange * 1.2;
            this.FinishSetup();
        }
    }
}
