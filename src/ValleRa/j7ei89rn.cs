/*
 * Controls a gun button with a counter that drains and then refills after a timed reload.
 * FixedUpdate is paused while tu01pcmf.r36n7b2p is set. Otherwise it lowers timeLeft at
 * yzusiz57.sf53h26n.hef2wezt per second whenever yzusiz57.ph04qgfq.ygnwz7mm.pb04en74 holds. Once
 * timeLeft drops below one, gunReady clears and accumReloadTime climbs until it reaches
 * tu01pcmf.q4elicbm.e9oyrrvn, when the counter refills to thm4500b. OnGUI reports GunFired only
 * while ready, draws the counter, and during a reload draws reloadMeter filled in proportion to
 * the elapsed time.
 */
namespace ValleRa {
	using System;
	using System.Globalization;
	using UnityEngine;

	public class j7ei89rn : GameHUD_WeaponControl {
		private Rect timeLeftRect;
		private Rect timeLeftTextRect;
		private Rect ammoRect;
		private Vector2 ammoTextOffset;
		private Vector2 timeLeftOffset;
		private float offWidthHalf;
		private bool gunReady;
		private float timeLeft;
		private float accumReloadTime;
		private MenuBar reloadMeter;
		
		public j7ei89rn(xsrd107f vz8v7i92, Rect ButtonPosition, Texture2D IconTex, Texture2D IconTexHi) : base(vz8v7i92, ButtonPosition, IconTex, IconTexHi) {
			if(vz8v7i92.jr211x1p!=null) {
				float buttonSize=ButtonPosition.height;
				
				float buttonRight=ButtonPosition.x+ButtonPosition.width;
				float buttonBottom=ButtonPosition.y+ButtonPosition.height;
				weaponButton=new js0a516a(IconTex, IconTexHi, buttonSize, buttonSize, TextAnchor.LowerRight, new bsgyeg91.t4uh08f0(buttonRight, buttonBottom));
				
				float textWidth=32.0f;
				float textHeight=14.0f;
				gunReady=true;
				// The counter starts full at thm4500b, and FixedUpdate restores the same value
				// after each reload.
				timeLeft=yzusiz57.sf53h26n.thm4500b;
				// The x offset is the button size less the text width, converted with
				// k8bta003.rv2djs3d, so the counter sits at the button's right side.
				ammoTextOffset=new Vector2(k8bta003.rv2djs3d(buttonSize-textWidth), 0.0f);

				Color armColor=new Color(0f, 0.6f, 0f, 1.0f);
				Color actColor=new Color(0f, 1f, 0f, 1.0f);
				Color optColor=new Color(1f, 1f, 1f, 0.5f);
				Color background=GameHUD_WeaponControl.textBackgroundColor;
				timeLeftRect=new Rect(0f, 0f, buttonSize-2f, textHeight);
				timeLeftOffset=new Vector2(0f, k8bta003.k489789c(buttonSize-24f));
				// This bar sits behind the Reloading text. OnGUI draws it only while gunReady is
				// false, after moving it to the button and setting its fill.
				reloadMeter=new MenuBar(yzusiz57.HUD_WhiteTexture, timeLeftRect, 0f, 0f, 1f, optColor, background, armColor, actColor, timeLeftRect, TextAnchor.MiddleCenter, null, timeLeftRect, false);

				timeLeftTextRect=k8bta003.dg2s90ss(timeLeftRect);
				offWidthHalf=k8bta003.rv2djs3d(2f);
				ammoRect=k8bta003.dg2s90ss(new Rect(0f, 0f, textWidth, textHeight));
			}
		}

		private static string reloadingText="Reloading";
		
		public override void FixedUpdate() {
			base.FixedUpdate();
			// While tu01pcmf.r36n7b2p is set nothing drains or reloads, so both counters freeze.
			if(!tu01pcmf.r36n7b2p) {
				if(gunReady) {
					if(yzusiz57.ph04qgfq.ygnwz7mm.pb04en74) {
						timeLeft-=(float)yzusiz57.sf53h26n.hef2wezt*Time.deltaTime;
						// Snapping any value under one to zero ends the ready phase, so a ready
						// counter never displays below "1". For example, thm4500b 100 and hef2wezt
						// 10 drain for just over 9.9 seconds before the reload starts.
						if(timeLeft<1f) {
							timeLeft=0f;
							gunReady=false;
							accumReloadTime=0f;
						}
					}
				}
				else {
					accumReloadTime+=Time.deltaTime;
					// The refill happens in a single step once the reload time has elapsed.
					// accumReloadTime is reset only when draining ends, so it keeps its final
					// value until the next reload.
					if(accumReloadTime>=tu01pcmf.q4elicbm.e9oyrrvn) {
						timeLeft=yzusiz57.sf53h26n.thm4500b;
						gunReady=true;
					}
				}
			}
		}
		
		public override ResultCodeEnum OnGUI() {
			ResultCodeEnum resultCode=ResultCodeEnum.NoChange;
			if (GameHUD.HUDStyle != null && p897176t != null && weaponButton != null) {
				GameHUD.HUDStyle.imagePosition = ImagePosition.ImageOnly;
				GameHUD.HUDStyle.alignment = TextAnchor.MiddleRight;
				Color colorUsed = GUI.color;
				// A press counts only while ready, even if dx4x58dy reports one, so no shot is
				// reported during a reload.
				if (weaponButton.dx4x58dy(GameHUD.HUDStyle, gunReady, true) && gunReady) {
					resultCode = ResultCodeEnum.GunFired;
				}
				GameHUD.HUDStyle.imagePosition = ImagePosition.ImageLeft;
				DrawAmmoCount();
				if(!gunReady) {
					ed70pxn7();
				}
				// Restores the caller's GUI colour, which DrawAmmoCount and ed70pxn7 overwrite.
				GUI.color = colorUsed;
			}
			return resultCode;
		}

		void DrawAmmoCount() {
			if (GameHUD.HUDStyle != null) {
				Rect buttonRect = weaponButton.f9wys0d1();
				ammoRect.x = buttonRect.x + ammoTextOffset.x;
				ammoRect.y = buttonRect.y + ammoTextOffset.y;
				GUI.color = GameHUD_WeaponControl.textBackgroundColor;
				GUI.DrawTexture(ammoRect, yzusiz57.HUD_WhiteTexture);
				GameHUD.HUDStyle.alignment = TextAnchor.MiddleRight;
				ammoRect.x -= offWidthHalf;
				// During a reload the counter shows a fixed "0" in the arming colour instead of
				// timeLeft.
				if (gunReady) {
					GUI.color = GameHUD.hudColor;
					GUI.Label(ammoRect, timeLeft.ToString("0", CultureInfo.InvariantCulture), GameHUD.HUDStyle);
				}
				else {
					GUI.color = GameHUD_WeaponControl.armingTextColor;
					GUI.Label(ammoRect, "0", GameHUD.HUDStyle);
				}
			}
		}

		public void ed70pxn7() {
			if (GameHUD.HUDStyle != null && reloadMeter != null) {
				Rect buttonRect=weaponButton.f9wys0d1();
				timeLeftRect.x = buttonRect.x + timeLeftOffset.x;
				timeLeftRect.y = buttonRect.y + timeLeftOffset.y;
				reloadMeter.SetOffsetPos(timeLeftRect);
				// The fill is elapsed time over the required reload time. For example, 1.5 of 3
				// seconds draws the bar half full.
				reloadMeter.SetValue(accumReloadTime/(float)tu01pcmf.q4elicbm.e9oyrrvn);
				reloadMeter.Draw(String.Empty);
				GameHUD.HUDStyle.alignment = TextAnchor.MiddleCenter;
				// Only the position is copied here; the text rect keeps the size that
				// k8bta003.dg2s90ss converted at construction.
				timeLeftTextRect.x = timeLeftRect.x;
				timeLeftTextRect.y = timeLeftRect.y;
				GUI.color=GameHUD_WeaponControl.armingTextColor;
				GUI.Label(timeLeftTextRect, reloadingText, GameHUD.HUDStyle);
			}
		}
	}
}
