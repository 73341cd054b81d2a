/*
 * Drives the HUD button and aiming reticle of a hardpoint weapon whose aim point comes from
 * GameData.GetCCIPCirclePos. LateUpdate projects that point to screen space and moves the reticle,
 * FixedUpdate runs a short ready timer, and OnGUI draws the icon, the remaining-rocket counter and
 * the reticle. OnGUI reports a fired miss for a press only once the timer has finished, then
 * restarts the timer.
 */
using System;
using UnityEngine;

namespace ValleRa
{
	public class HUD_CCIPControl : GameHUD_WeaponControl
	{
		Hardpoint weapon;

		Rect SeekerRect;
		Vector2 SeekerPosition; // center of the CCIPTex
		Texture2D CCIPTex;
		float SeekerSize;
		bool HasMissiles = true;

		/// <summary>
		/// Firing gate: each shot clears it, and it is set again when smoothCCIPReadyTimer finishes
		/// in FixedUpdate.
		/// </summary>
		bool CCIPReady;
		InputSmoothlyByTime smoothCCIPReadyTimer;
		
		Rect barBackgroundRect;
		float textOffsetX;
		Vector2 SeekBarPosition;
		
		public HUD_CCIPControl(WeaponOptions weaponOptions, Rect ButtonPosition, Texture2D IconTex, Texture2D IconTexHi): base(weaponOptions, ButtonPosition, IconTex, IconTexHi)
		{
			if (weaponOptions.aircraftWeapon != null)
			{
				weapon = (Hardpoint)weaponOptions.aircraftWeapon;
				
				float wButtonWidth = ButtonPosition.height;
				// The icon is a square sized by the button's height, anchored by its lower-right
				// corner to the bottom-right of ButtonPosition.
				weaponButton = new HUD_IconButton(IconTex, IconTexHi, wButtonWidth, wButtonWidth, TextAnchor.LowerRight, new ValleRa.Math.Vector.Vector2f(ButtonPosition.x + ButtonPosition.width, ButtonPosition.y + ButtonPosition.height));
				
				float SeekBarHeight = 14;
				float SeekBarWidth = 24;
				// Puts the counter at the icon's top-right: for a 40-high button it starts 16
				// units from the left, before scaling.
				SeekBarPosition = new Vector2(FunctionsClass.ScaleX(wButtonWidth - SeekBarWidth), 0);

				SeekerPosition = GameHUD_WeaponControl.centerPos;
				SeekerSize = 0.5f * wButtonWidth;

				CCIPTex = GameData.HUD_TargetRocketCCIPTex;
				
				SeekerRect = new Rect(SeekerPosition.x - 0.5f * SeekerSize, SeekerPosition.y - 0.5f * SeekerSize, SeekerSize, SeekerSize);
				HasMissiles = true;
				textOffsetX = FunctionsClass.ScaleX(2f);
				
				barBackgroundRect = FunctionsClass.PixelGUIRect(new Rect (0, 0, SeekBarWidth, SeekBarHeight));
				smoothCCIPReadyTimer = new InputSmoothlyByTime(0.25);
			}
		}

        // returns the index of the weapon that is currently armed
        public override int GetMissileIndex()
        {
            // -1 means no hardpoint is armed or the options are not ready.
            if (utilizedWeaponOptions != null && utilizedWeaponOptions.IsReady())
            {
                return utilizedWeaponOptions.selectedHardpointsIndex;
            }
            return -1;
        }

		public override void FixedUpdate()
		{
			base.FixedUpdate();
            if (GameManager.isPaused)
				return;

			// The timer runs only while not ready, so CCIPReady stays true until OnGUI consumes a
			// shot.
			if (!CCIPReady)
			{
				if (smoothCCIPReadyTimer != null)
				{
					CCIPReady = smoothCCIPReadyTimer.CountFinishTimer(Time.deltaTime);
				}
			}
		}		

		public override void LateUpdate()
		{
            if (!GameManager.isPaused)
			{
                Camera cam = Camera.main;
                Math.Vector3D cPos = GameData.GetCCIPCirclePos(weapon);
                // Unity screen y counts up from the bottom; after the offset conversion it is
                // mirrored against 320 into the top-down GUI space that SeekerRect uses.
                SeekerPosition = cam.WorldToScreenPoint(Coordinates.ValleRaEngine.toUnity(cPos));
				SeekerPosition.x = FunctionsClass.CalculatePositionOffsetX(SeekerPosition.x);
				SeekerPosition.y = 320f - FunctionsClass.CalculatePositionOffsetY(SeekerPosition.y);

				SeekerRect.x = SeekerPosition.x - 0.5f * SeekerSize;
				SeekerRect.y = SeekerPosition.y - 0.5f * SeekerSize;
			}
		}

		public override ResultCodeEnum OnGUI()
		{
			ResultCodeEnum result = ResultCodeEnum.NoChange;

			if (GameHUD.HUDStyle != null && utilizedWeaponOptions != null)
			{
				if (utilizedWeaponOptions.programmedRocketCount > 0)
				{					
					if (weaponButton != null)
					{
						// Render missile icon
						GameHUD.HUDStyle.imagePosition = ImagePosition.ImageOnly;
						GameHUD.HUDStyle.alignment = TextAnchor.MiddleRight;
						Color origColor = GUI.color;
						// Presses while not ready return NoChange; a ready press reports
						// MissileFiredMiss and restarts the delay.
						if (weaponButton.UpdateButton(GameHUD.HUDStyle, true, true))
						{
							if (CCIPReady)
							{
								result = ResultCodeEnum.MissileFiredMiss;
								CCIPReady = false;
								smoothCCIPReadyTimer.ResetTimer();
							}
						}
						
						GameHUD.HUDStyle.imagePosition = ImagePosition.ImageLeft;

						drawRocketCount();

						// The reticle is skipped when the base control flags offScreen; the
						// counter is still drawn.
						if (!outsideViewFieldCheck())
						{
							drawSeekerLock();
						}

						GUI.color = origColor;
					}
				}
				else
				{
					HasMissiles = false; // set false for GamePlay.UpdateHUD() to reveal missiles left
				}
			}
			return result;
		}

		bool outsideViewFieldCheck()
		{
			return offScreen;
		}

		public override bool HasMissileLeft()
		{
			return HasMissiles;
		}

		void drawSeekerLock()
		{			
			if (CCIPTex != null)
			{
				Color color = GameHUD.hudColor;
				// Reticle opacity follows GameData's stealth factor.
				color.a = (float)GameData.GetStealthFactor();
				GUI.color = color;
				Rect lockRect = FunctionsClass.PixelGUIRect(SeekerRect);
				GUI.DrawTexture(lockRect, CCIPTex, ScaleMode.ScaleToFit);
			}
		}
		
		// draws the number of rockets left
		void drawRocketCount()
		{			
			if (GameHUD.HUDStyle != null)
			{
                Rect buttonRect = weaponButton.getCurrentButtonPosition();
                // Re-derived from the button's current rect on each call, so the later textOffsetX
                // shift never accumulates.
                barBackgroundRect.x = buttonRect.x + SeekBarPosition.x;
                barBackgroundRect.y = buttonRect.y + SeekBarPosition.y;

                // Display background
				GUI.color = GameHUD_WeaponControl.textBackgroundColor;
				GUI.DrawTexture(barBackgroundRect, GameData.HUD_WhiteTexture);
				
				// Nudges the right-aligned label in from the background's right edge.
				barBackgroundRect.x-= textOffsetX;
				GameHUD.HUDStyle.alignment = TextAnchor.MiddleRight;
				
				// Render rocket count
				GUI.color = GameHUD.hudColor;
				GUI.Label(barBackgroundRect, "x" + utilizedWeaponOptions.programmedRocketCount.ToString("0",System.Globalization.CultureInfo.InvariantCulture), GameHUD.HUDStyle);
			}
		}
	}
}
