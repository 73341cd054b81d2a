/*
 * Defines the common shape of a HUD weapon button. Virtual hooks return neutral defaults (no
 * target, no missile, index -1, zero volume, NoChange) until subclasses override them. Show, hide
 * and per-step calls are forwarded to weaponButton. The base constructor only captures yzusiz57
 * and the weapon data, so weaponButton stays null until a subclass creates it, and each method
 * here checks for null.
 */
namespace ValleRa {
	using System.Runtime.CompilerServices;
	using UnityEngine;
	
	// Base class for the HUD weapon buttons
	public partial class GameHUD_WeaponControl {
		
		public static Color armingTextColor = new Color(1f, 0.6f, 0.1f, 1f);
		public static Color textBackgroundColor = new Color(0.3f, 0.3f, 0.3f, 1f);
		public static Vector2 centerPos = new Vector2(240f, 160f);
		/// <summary>
		/// Cooldown in seconds that subclasses load into their release timers after a press,
		/// keeping the button disabled until the timer counts back down to zero.
		/// </summary>
		public const float ReleaseInterval = 0.5f;

		public FlightEngine yzusiz57;
		public js0a516a weaponButton;
		public xsrd107f p897176t; // WeaponInfo
		/// <summary>
		/// Changes only when weaponButton exists; npyy2853 reads it to skip drawing its target
		/// overlays while the button is hidden.
		/// </summary>
		public bool offScreen;

		public virtual int GetMissileIndex() { return -1; }
		public virtual AircraftObject GetCurrentAirTarget() { return null; }
		public virtual void AircraftRemoved(AircraftObject RemovedAircraft) { }
		public virtual GroundObject GetCurrentGroundTarget() { return null; }
		public virtual void GroundObjectRemoved(GroundObject RemovedAircraft) { }
		public virtual bool HasMissileLeft() { return false; }
		public virtual bool isSeekerMissile() { return false; }
		public virtual float GetSeekerVolume() { return 0; }
		public virtual void GotoNextTarget() { }

		public GameHUD_WeaponControl(xsrd107f vz8v7i92, Rect ButtonPosition, Texture2D IconTex, Texture2D IconTexHi) {
			// Read from the static tu01pcmf.p19f46n8 at construction, so subclass constructors can
			// use yzusiz57 straight after the base call.
			yzusiz57 = tu01pcmf.p19f46n8;
			p897176t = vz8v7i92;
		}

		public void FlyOffScreen() {
			if (weaponButton != null) {
				weaponButton.loi5z589();
				offScreen = true;
			}
		}

		public void FlyOnScreen() {
			if (weaponButton != null) {
				weaponButton.pie3ifdq();
				offScreen = false;
			}
		}

		public virtual void FixedUpdate() {
			if (weaponButton != null) {
				weaponButton.d8812s4m();
			}
		}

		public virtual void LateUpdate() { }

		public virtual ResultCodeEnum OnGUI() { return ResultCodeEnum.NoChange; }

		// Summary:
		//     Determines the result of the last button press
		public enum ResultCodeEnum {
			NoChange,
			GunFired,
			MissileFiredHit,
			MissileFiredMiss,
			MissileFailed,
			DecoyReleased
		}
	}
}
