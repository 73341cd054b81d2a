/*
 * Drives the HUD button, seeker reticle and lock readout for a missile hardpoint. LateUpdate picks
 * or checks the target and sets SeekerMaxLocked, the lock rate for the frame. FixedUpdate moves
 * the reticle toward that target at the seeker's speed and grows or decays HUDSeekerLockState.
 * OnGUI turns a press into a hit, miss or failure from those two values and draws the percentage,
 * the remaining count, the reticle and the jamming warning. Rocket weapons (isSRM) search for a
 * target every frame and skip jamming. Other missiles keep their target until its lock factor
 * drops to zero.
 */
using System;
using UnityEngine;

namespace ValleRa
{
	public class HUD_SeekerControl : GameHUD_WeaponControl
	{
		AircraftObject SeekerTarget; // cached seeker target
		Hardpoint weapon;

		Rect LockPredictionTextRect, barBackgroundRect;    
		Vector2 countTextPosition;  // position in the icon
        Vector2 lockTextPosition;  // position in the icon
        float textOffsetX;
		bool seekerLocked = false;
		float HUDSeekerLockState = 0; // 0 - 1 = no lock - max lock
		float SeekerMaxLocked = 0; // 0 - 1
		 
		Vector2 SeekerPosition; // seeker circle is shown at this position on screen
		Rect SeekerRect;
		Texture2D SeekerHUDTex;
		float SeekerSize;
		/// <summary>
		/// Reticle speed in screen units per second, derived from weapon.seekerSpeed.
		/// </summary>
		float textMovementSpeed;
		bool HasMissiles = true;
		/// <summary>
		/// True once the lock reaches 0.01; firing without it always fails.
		/// </summary>
		bool SeekerLockedTemp = false;
		/// <summary>
		/// Cooldown after each shot; the button is disabled while it is positive.
		/// </summary>
		float FireAgainTime = 0;
		bool SeekerJammed = false;
		const string strJammed = "Jammed!";    // string for jamming
		Rect jammedRect;
		Vector2 jammedTextPosition;
		/// <summary>
		/// Decremented locally on each shot so a spent missile disappears from the HUD before the
		/// weapon options update; the count shown is the smaller of the two.
		/// </summary>
		int lastProgrammedRocketCount = 0;
		bool isSRM = false; // not MRM

		public HUD_SeekerControl (WeaponOptions weaponOptions, Rect ButtonPosition, Texture2D IconTex, Texture2D IconTexHi): base(weaponOptions, ButtonPosition, IconTex, IconTexHi)
		{
			if (weaponOptions.aircraftWeapon != null) {
				weapon = (Hardpoint)weaponOptions.aircraftWeapon;
				
				float wButtonWidth = ButtonPosition.height;
				weaponButton = new HUD_IconButton (IconTex, IconTexHi, wButtonWidth, wButtonWidth, TextAnchor.LowerRight, 
					new ValleRa.Math.Vector.Vector2f(ButtonPosition.x + ButtonPosition.width, ButtonPosition.y + ButtonPosition.height));

				float SeekBarWidth = 24;
				float barHeight = 14;

				SeekerLockedTemp = false;
				SeekerMaxLocked = 0;
				lockTextPosition = new Vector2(0,FunctionsClass.ScaleY(wButtonWidth - barHeight));
                countTextPosition = new Vector2(FunctionsClass.ScaleX(wButtonWidth - SeekBarWidth), 0);

				SeekerPosition = GameHUD_WeaponControl.centerPos;
				SeekerSize = 0.5f * wButtonWidth;
				
				isSRM = EngineData.IsRocketWeapon(weapon);
				if (isSRM)
				{
					SeekerHUDTex = GameData.HUD_TargetSRMSeekerTex;
					// Rocket weapons get a smaller reticle: for a 48-high button, 24 becomes 16.
					SeekerSize /= 1.5f;
				}
				else
					SeekerHUDTex = GameData.HUD_TargetMRMSeekerTex;
					
				SeekerRect = new Rect(SeekerPosition.x-0.5f*SeekerSize,SeekerPosition.y-0.5f*SeekerSize,SeekerSize,SeekerSize);

				float maxSeekerSpeed2 = (float)weapon.seekerSpeed;
				// A seekerSpeed of 1.5 gives 240 units per second.
				maxSeekerSpeed2 *= 160f; // pixels per second
				textMovementSpeed = maxSeekerSpeed2;

				LockPredictionTextRect = FunctionsClass.PixelGUIRect(new Rect(0, 0, SeekBarWidth, barHeight));
				HasMissiles = true;
				textOffsetX = FunctionsClass.ScaleX(2f);
				
				barBackgroundRect = FunctionsClass.PixelGUIRect(new Rect (0, 0, SeekBarWidth, barHeight));	
				jammedTextPosition = new Vector2(0, FunctionsClass.ScaleY((wButtonWidth - barHeight) * 0.5f));
				jammedRect = FunctionsClass.PixelGUIRect(new Rect(0, 0, wButtonWidth, barHeight));
				FireAgainTime = 0;

				if (utilizedWeaponOptions != null)
					lastProgrammedRocketCount = utilizedWeaponOptions.programmedRocketCount;
			}
		}

        // returns the index of the missile which is currently armed
        public override int GetMissileIndex()
        {
            if (utilizedWeaponOptions != null && utilizedWeaponOptions.IsReady())
            {
                return utilizedWeaponOptions.selectedHardpointsIndex;
            }
            return -1;
        }

		public override AircraftObject GetCurrentAirTarget()
		{
			return SeekerTarget;
		}
		
		public override void AircraftRemoved(AircraftObject ao)
		{
			// Dropping the removed aircraft also clears the lock, so a later target starts from
			// zero.
			if (SeekerTarget == ao)
			{
				SeekerTarget = null;
				HUDSeekerLockState = 0;
			}
		}
		
		public override void FixedUpdate()
		{
			base.FixedUpdate();
            if (GameManager.isPaused)
                return;

			// With no target, or none lockable this frame, the reticle drifts back to the screen
			// center.
			Vector2 target = GameHUD_WeaponControl.centerPos;
			float seekerMoveDistance = (float)textMovementSpeed * Time.deltaTime;

			if (SeekerTarget != null && SeekerMaxLocked > 0)
			{
				Camera cam = Camera.main;
				target = cam.WorldToScreenPoint(SeekerTarget.cachedTransform.position);
				target.x = FunctionsClass.CalculatePositionOffsetX(target.x);
				target.y = 320f - FunctionsClass.CalculatePositionOffsetY(target.y);
			}

			float distanceToTargetX = target.x - SeekerPosition.x;
			float distanceToTargetY = target.y - SeekerPosition.y;
			float distance = (float)System.Math.Sqrt(distanceToTargetX*distanceToTargetX+distanceToTargetY*distanceToTargetY);

			// The reticle snaps onto the target once one step would reach it. With a seekerSpeed
			// of 1 (160 per second) and a 0.02 step, anything closer than 3.2 snaps, and farther
			// points move 3.2 along the line.
			seekerLocked = (distance < seekerMoveDistance);
			if (seekerLocked) // close to target
				SeekerPosition = target;
			else
			{
				float seekerMoveRatio = seekerMoveDistance/distance;
				SeekerPosition.x += distanceToTargetX*seekerMoveRatio;
				SeekerPosition.y += distanceToTargetY*seekerMoveRatio;
			}
			SeekerRect.x = SeekerPosition.x - 0.5f*SeekerSize;
			SeekerRect.y = SeekerPosition.y - 0.5f*SeekerSize;

			// only update missile lockstate if there exists a target
			if (SeekerTarget != null)
			{
				// seeker is on the target, so increase the lock state
				if (seekerLocked && SeekerMaxLocked > 0)
				{
					// The lock grows by SeekerMaxLocked per second, slowed by an MRMDClockBoost
					// above 1. A 0.5 factor with a boost of 2 climbs 0.25 per second and needs
					// four seconds for a full lock.
					float lockSpeed = SeekerMaxLocked;
					if (weapon.MRMDClockBoost > 1)
						lockSpeed/=(float)weapon.MRMDClockBoost;
					HUDSeekerLockState+= lockSpeed*Time.deltaTime;
					if (HUDSeekerLockState > 1) HUDSeekerLockState = 1;
				}
				else // else decrease the lock state
				{
					// Off target, the lock decays at 0.5 per second, so a full lock is lost in two
					// seconds.
					float lockSpeed = 0.5f;
					HUDSeekerLockState-= lockSpeed*Time.deltaTime;
					if (HUDSeekerLockState < 0) 
					{
						HUDSeekerLockState = 0;
					}
				}
			}
			else
			{
				HUDSeekerLockState = 0;
			}
			// Any lock of at least 1% enables firing.
			SeekerLockedTemp = (HUDSeekerLockState >= 0.01);
			
			if (FireAgainTime > 0)
				FireAgainTime-= Time.deltaTime;
		}
		
		// update missile/target
		public override void LateUpdate()
		{
	        if (GameManager.isPaused)
				return;
			
			// Rebuilt every frame; it stays zero when the options are missing, which halts lock
			// growth in the next FixedUpdate.
			SeekerMaxLocked = 0;
			if (utilizedWeaponOptions != null)
			{
				SeekerJammed = false;
				if (!isSRM && SeekerTarget != null)
				{
					// Non-rocket missiles keep their target while the lock factor stays positive;
					// at zero the target is dropped and the search below runs.
					SeekerMaxLocked = (float)GameData.missileTargeting.CalculateMissileLockFactor(weapon, SeekerTarget);
					if (SeekerMaxLocked <= 0)
					{
						SeekerTarget = null;
						HUDSeekerLockState = 0;
					}
					else
					{
						AircraftType targetData = SeekerTarget.aircraftData;
						// A jam factor below 1 raises the warning and slows the lock rate in
						// proportion, so 0.6 turns a 0.5 rate into 0.3.
						double jamFactor = EngineData.CalculateJammingFactor(weapon, targetData.electronics.jammerStrength, SeekerTarget.currentDistance);
						if (jamFactor < 1)
							SeekerJammed = true;
						SeekerMaxLocked *= (float)jamFactor;
					}
				}
                AircraftObject cachedTarget = SeekerTarget;
                // Rocket weapons search every frame, passing in the current target so the search
                // can keep it or replace it.
                if (SeekerTarget == null || isSRM)
				{
					// assign a new seeker target (null if none can be found)
					double newSeekMaxLocked;
					SeekerTarget = GameData.missileTargeting.FindNextMissileTarget(out newSeekMaxLocked, weapon, SeekerTarget);
					SeekerMaxLocked = (float)newSeekMaxLocked;
	                // Switching from one target to another resets the lock. Going from no target
	                // to a target needs no reset, because FixedUpdate already holds the lock at
	                // zero without a target.
	                if (cachedTarget != null && SeekerTarget != cachedTarget) // new target, so reset lock prediction
	                {
	                    HUDSeekerLockState = 0;
	                }
				}
			}

		}

		public override ResultCodeEnum OnGUI()
		{
			ResultCodeEnum result = ResultCodeEnum.NoChange;

			if (GameHUD.HUDStyle != null && utilizedWeaponOptions != null)
			{
				// Both counts must be positive, so firing stops as soon as the local decremented
				// count reaches zero.
				if (utilizedWeaponOptions.programmedRocketCount > 0 && lastProgrammedRocketCount > 0)
				{					
					if (weaponButton != null)
					{
						// Render missile icon
						GameHUD.HUDStyle.imagePosition = ImagePosition.ImageOnly;
						GameHUD.HUDStyle.alignment = TextAnchor.MiddleRight;
						Color origColor = GUI.color;
						// A full lock makes the icon blink in the HUD color.
						if (fullySeekerLocked() && GameHUD.flashTimer.IsFlashing())
							GUI.color = GameHUD.hudColor;
                        if (weaponButton.UpdateButton(GameHUD.HUDStyle, (FireAgainTime <= 0), false))
						{
							if (SeekerLockedTemp)
							{
								// A full lock always hits. Otherwise a roll scaled from the lock
								// state (60 for 0.6) can hit, then a roll from the current lock
								// rate can give a miss, and anything else fails.
								if (fullySeekerLocked() || ValleRa.Math.Random.CheckChance(HUDSeekerLockState*100.0))
									result = ResultCodeEnum.MissileFiredHit;
								else if (ValleRa.Math.Random.CheckChance(SeekerMaxLocked*100.0))
									result = ResultCodeEnum.MissileFiredMiss;
                                else
                                    result = ResultCodeEnum.MissileFailed;
							}
							else
								result = ResultCodeEnum.MissileFailed;
							
							// Half-second cooldown, counted down in FixedUpdate.
							FireAgainTime = 0.5f;
							lastProgrammedRocketCount--;
						}
						
						GameHUD.HUDStyle.imagePosition = ImagePosition.ImageLeft;

						drawSeekerLockText();
						drawMissileCount();
						if (!offScreen)
						{
							drawSeekerLock();							
						}

						// The jamming warning hides once the lock passes halfway.
						if (SeekerJammed && HUDSeekerLockState < 0.5f)
						{
							// jamming warning
							drawJamming();
						}
						GUI.color = origColor;
					}
				}
				else
				{
					HasMissiles = false; // set false for GamePlay.UpdateHUD() to reveal missiles left, but still display the current lock state
				}
			}
			return result;
		}

		public override bool HasMissileLeft()
		{
			return HasMissiles;
		}

		public override bool isSeekerMissile()
		{
			return isSRM;
		}
		
		public override float GetSeekerVolume()
		{
			if (isSRM)
			{
				float useSeekLock = SeekerMaxLocked;
				// For rocket weapons the tone has a floor of 0.25 whenever a target is lockable. A
				// 0.1 rate with a 0.05 lock gives 0.25, while a 0.7 lock gives 0.7.
				if (SeekerMaxLocked > 0 && SeekerMaxLocked < 0.25f)
					useSeekLock = 0.25f;
				return (float)System.Math.Max(useSeekLock, HUDSeekerLockState);
			}
			return 0;
		}

		public override void GotoNextTarget()
		{
			double newSeekMaxLocked;
			// Manual cycling always restarts the lock, even when the same target comes back.
			SeekerTarget = GameData.missileTargeting.CycleMissileTarget(out newSeekMaxLocked, weapon, SeekerTarget);
			SeekerMaxLocked = (float)newSeekMaxLocked;
			HUDSeekerLockState = 0;
		}
		
		bool fullySeekerLocked()
		{
			// Anything at 0.99 or above counts as full, and the readout then shows 99%.
			return SeekerLockedTemp && HUDSeekerLockState >= 0.99;
        }
		
		void drawSeekerLock()
		{
			if (SeekerHUDTex != null)
			{
				// A full lock makes the reticle blink with the flash timer; otherwise it is drawn
				// steadily.
				if (!fullySeekerLocked() || GameHUD.flashTimer.IsFlashing())
				{
					GUI.color = GameHUD.hudColor;
					Rect lockRect = FunctionsClass.PixelGUIRect(SeekerRect);
					GUI.DrawTexture(lockRect, SeekerHUDTex, ScaleMode.ScaleToFit);
				}
			}
		}

		// draws the number of missiles left
		void drawMissileCount()
		{
			if (GameHUD.HUDStyle != null)
			{
				Rect buttonRect = weaponButton.getCurrentButtonPosition();
				barBackgroundRect.x = buttonRect.x + countTextPosition.x;
				barBackgroundRect.y = buttonRect.y + countTextPosition.y;
				GUI.color = GameHUD_WeaponControl.textBackgroundColor;
				GUI.DrawTexture(barBackgroundRect, GameData.HUD_WhiteTexture);

				// barBackgroundRect is recomputed from the button on each call, so this shift does
				// not build up.
				barBackgroundRect.x -= textOffsetX;
				GameHUD.HUDStyle.alignment = TextAnchor.MiddleRight;
				int missileCount = System.Math.Min(lastProgrammedRocketCount, utilizedWeaponOptions.programmedRocketCount);
				GUI.color = GameHUD.hudColor;
				GUI.Label(barBackgroundRect, "x" + missileCount.ToString("0", System.Globalization.CultureInfo.InvariantCulture), GameHUD.HUDStyle);
			}
		}
					
		void drawJamming()
		{			
			if (GameHUD.HUDStyle != null && GameHUD.flashTimer.IsFlashing())
			{
				Rect buttonRect = weaponButton.getCurrentButtonPosition();
                // Centered vertically on the icon: the offset is half of the height left above the
                // bar.
                jammedRect.x = buttonRect.x + jammedTextPosition.x;
                jammedRect.y = buttonRect.y + jammedTextPosition.y;
				GameHUD.HUDStyle.alignment = TextAnchor.MiddleCenter;

				// Render indicator background
				GUI.color = GameHUD_WeaponControl.textBackgroundColor;
				GUI.DrawTexture(jammedRect, GameData.HUD_WhiteTexture);
				
				// Render indicator
				GUI.color = GameHUD_WeaponControl.armingTextColor;
				GUI.Label(jammedRect, strJammed, GameHUD.HUDStyle);
			}
		}
		
		// draws the lock percentage
		void drawSeekerLockText()
		{			
			if (GameHUD.HUDStyle != null)
			{
                Rect buttonRect = weaponButton.getCurrentButtonPosition();
                LockPredictionTextRect.x = buttonRect.x + lockTextPosition.x;
                LockPredictionTextRect.y = buttonRect.y + lockTextPosition.y;

                // Display background
                GUI.color = GameHUD_WeaponControl.textBackgroundColor;
                GUI.DrawTexture(LockPredictionTextRect, GameData.HUD_WhiteTexture);
                
                // Render indicator
				GameHUD.HUDStyle.alignment = TextAnchor.MiddleRight;
                // Shifted after the background is drawn, so the right-aligned text sits just
                // inside it.
                LockPredictionTextRect.x -= textOffsetX;
                String text;
                if (SeekerLockedTemp)
                {
                    GUI.color = GameHUD.hudColor;
                    // A full lock is capped at 99%; below that, a lock of 0.456 shows 46%.
                    if (fullySeekerLocked())
                        text = "99%";
                    else
                        text = (100.0 * HUDSeekerLockState).ToString("0", System.Globalization.CultureInfo.InvariantCulture)  +"%";
                }
                else
                {
                    // Under 1% the readout shows 0% in the arming color.
                    GUI.color = GameHUD_WeaponControl.armingTextColor;
                    text = "0%";
                }
                GUI.Label(LockPredictionTextRect, text, GameHUD.HUDStyle);
			}
		}
		
	}
}
