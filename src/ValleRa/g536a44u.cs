/*
 * Drives a decoy button limited by a count and a cooldown. The constructor builds weaponButton
 * only when vz8v7i92.l6b94pji is set and seeds numLeft from oh16v3yy. OnGUI draws the button,
 * which is enabled only once timeLeft is at or below zero. A press returns DecoyReleased, restarts
 * the ReleaseInterval cooldown and decrements numLeft, and FixedUpdate counts the cooldown down.
 * The button stops being drawn once either count reaches zero.
 */
namespace ValleRa {
	using System;
	using System.Globalization;
	using UnityEngine;

	public class g536a44u : GameHUD_WeaponControl {
		private Rect ammoRect;
		private Vector2 ammoTextOffset;
		private float offWidthHalf;
		private float timeLeft;
		private int numLeft;

		public g536a44u(xsrd107f vz8v7i92, Rect ButtonPosition, Texture2D IconTex, Texture2D IconTexHi) : base(vz8v7i92, ButtonPosition, IconTex, IconTexHi) {
			if (vz8v7i92.l6b94pji) {
				float buttonSize=ButtonPosition.height;
				float buttonLeft=ButtonPosition.x;
				float buttonBottom=ButtonPosition.y+ButtonPosition.height;
				weaponButton=new js0a516a(IconTex, IconTexHi, buttonSize, buttonSize, TextAnchor.LowerLeft, new bsgyeg91.t4uh08f0(buttonLeft, buttonBottom));
				float textWidth=24f;
				float textHeight=14f;
				// The y offset is the button height less the text height, converted with
				// k8bta003.k489789c, so the count sits along the button's lower edge.
				ammoTextOffset=new Vector2(0f, k8bta003.k489789c(buttonSize-textHeight));
				offWidthHalf=k8bta003.rv2djs3d(2f);
				ammoRect=k8bta003.dg2s90ss(new Rect(0f, 0f, textWidth, textHeight));
				timeLeft=0f;
				if (p897176t != null) {
					numLeft=p897176t.oh16v3yy;
				}
			}
		}

		public override void FixedUpdate() {
			base.FixedUpdate();
			if(timeLeft>0f) {
				// timeLeft can end slightly below zero, which is harmless because OnGUI treats any
				// value at or below zero as ready.
				timeLeft-=Time.deltaTime;
			}
		}

		public override ResultCodeEnum OnGUI() {
			ResultCodeEnum resultCode=ResultCodeEnum.NoChange;
			if (GameHUD.HUDStyle != null && p897176t != null) {
				if (p897176t.oh16v3yy > 0 && numLeft > 0) {
					if(weaponButton != null) {
						GameHUD.HUDStyle.imagePosition = ImagePosition.ImageOnly;
						GameHUD.HUDStyle.alignment = TextAnchor.MiddleLeft;
						Color colorUsed = GUI.color;
						// The icon takes the HUD colour in step with the flash timer while either
						// flag on yzusiz57.ia0r7mi0 is set.
						if (yzusiz57.ia0r7mi0.rlc7ttgl || yzusiz57.ia0r7mi0.k2qcsd7u) {
							if (GameHUD.flashTimer.IsFlashing()) {
								GUI.color = GameHUD.hudColor;
							}
						}
						if (weaponButton.dx4x58dy(GameHUD.HUDStyle, timeLeft<=0f, false)) {
							resultCode = ResultCodeEnum.DecoyReleased;
							timeLeft = ReleaseInterval;
							// Only the local count drops here. This class never writes oh16v3yy,
							// so the smaller of the two counts both limits and displays.
							numLeft--;
						}
						GameHUD.HUDStyle.imagePosition=ImagePosition.ImageLeft;
						DrawAmmoCount();
						GUI.color=colorUsed;
					}
				}
			}
			return resultCode;
		}

		void DrawAmmoCount() {
			if (GameHUD.HUDStyle != null) {
				Rect buttonRect=weaponButton.f9wys0d1();
				ammoRect.x = buttonRect.x + ammoTextOffset.x;
				ammoRect.y = buttonRect.y + ammoTextOffset.y;
				GUI.color = GameHUD_WeaponControl.textBackgroundColor;
				GUI.DrawTexture(ammoRect, yzusiz57.HUD_WhiteTexture);
				// ammoRect is repositioned from the button on every call, so this shift does not
				// accumulate. With MiddleRight alignment the text ends offWidthHalf inside the
				// background.
				ammoRect.x -= offWidthHalf;
				GameHUD.HUDStyle.alignment = TextAnchor.MiddleRight;
				// For example, numLeft 3 with oh16v3yy 2 shows "x2".
				int numShown=System.Math.Min(numLeft, p897176t.oh16v3yy);
				GUI.color = GameHUD.hudColor;
				GUI.Label(ammoRect, "x" + numShown.ToString("0", CultureInfo.InvariantCulture), GameHUD.HUDStyle);
			}
		}
	}
}
