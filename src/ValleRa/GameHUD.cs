/*
 * Draws and drives the in-flight heads-up display for the player's aircraft using Unity's
 * immediate-mode GUI. The constructor lays out the fixed readouts and on-screen buttons, and
 * SetPlayerObject builds the weapon controls that match the player's loadout. Nothing updates or
 * draws until LateUpdate first sees a live player aircraft and sets doneInit. After that, Update,
 * FixedUpdate, LateUpdate and OnGUI forward to the child displays each frame. OnGUI reads the
 * buttons and writes the player's throttle, afterburner, rudder and weapon inputs. Pausing,
 * aircraft switching and mission end slide groups of buttons off or back on screen.
 */
using UnityEngine;
using System.Globalization;
using ValleRa.Math;

namespace ValleRa
{
    public class GameHUD
    {
        /// <summary>
        /// Height thresholds above ground, compared in OnGUI against the above-ground altitude
        /// after it is converted to feet.
        /// </summary>
        public const float warnAltitudeAGL1 = 2500;
        public const float warnAltitudeAGL2 = 1000;
        public const float warnAltitudeAGL3 = 500;

        /// <summary>
        /// Shared by every draw call in this class and created lazily on the first OnGUI call.
        /// Callers change its alignment before each draw, so the value left over from the last draw
        /// carries into the next one.
        /// </summary>
        public static GUIStyle		HUDStyle;
        public static Color 		hudColor;
        public static Color			hudColorYellow;
        public static Color			hudColorRed;
		/// <summary>
		/// Drives the blinking of the low-altitude readout. It is stepped in Update and read in
		/// OnGUI.
		/// </summary>
		public static FlashTimer	flashTimer;
 		
		private GameHUD_Radar	radarDisplay;
		private GameHUD_Timer 	timerDisplay;
		private Texture2D 		texBoxHUD;
		private Texture2D 		texSightHUD;
		private LerpButton 		pauseButton;
		private LerpButton 		exitButton;
		private LerpButton 		throttleFastButton;
		private LerpButton 		throttleSlowButton;
		private LerpButton 		rudderLeftButton = null;
		private LerpButton 		rudderRightButton = null;
		private FlightEngine 	g_engine;
		private GameHUD_WeaponControl[] weaponControls;
		private GameHUD_Target	targetHUD;
		private GameHUD_TargetDirector directorHUD;
		private GameHUD_HealthBar healthBar;
		private AircraftObject	pl_aircraftObject;
		private FlightData 		pl_flightData;
		private FlightInput 	pl_flightInput;
		private FlightRules 	pl_flightRules;
		private HotkeyManager	hotkeys;
		
		private Rect rectSpeed;
		private Rect rectAlt;
		private Rect rectMach;
		private Rect rectAGL;
		private Rect rectSight;
		
		/// <summary>
		/// Set only by EndMission. While it is set, presses on the pause, throttle, rudder and
		/// weapon controls are ignored.
		/// </summary>
		private bool buttonsDisabled = false;
		private bool endMission = false;
		private LerpButton 		leftButton;
		private LerpButton 		rightButton;
		private readonly DemoTimerDisplay demoTimerDisplay;
		/// <summary>
		/// Blinks the "Paused" banner. It is stepped only while the game is paused.
		/// </summary>
		private FlashTimer		pauseTimer;
		private Rect			pausedRect;
		/// <summary>
		/// Counts down once per Update after a pause toggle. While it is above zero the pause
		/// button is drawn with its enable flag false, so one press can't toggle pause again
		/// straight away.
		/// </summary>
		private int				justPausedCount;
		/// <summary>
		/// True while the paused screen has its timer, pause, aircraft-switch and exit buttons
		/// hidden. It keeps SetFullScreenMode from repeating a transition it has already made.
		/// </summary>
		private bool			FullScreenMode;
		
        public GameHUD()
		{
			// The height, in layout units, at which the side buttons are centred vertically.
			const float size = 160.0f;
			float w = Drawing.ScreenFactorX(1.0f);
			float h = Drawing.ScreenFactorY(1.0f);
			g_engine = GameState.Engine;
			
        	// Layout values for the speed and altitude boxes. They use fixed layout units and are
        	// mapped through Drawing.Screen below.
        	float rectBoxWidth = 128;
        	float rectBoxHeight = 240;
        	float rectWidth = 64;
        	float rectHeight = 64;
        	// The left box sits 10 units left of a 128-unit span from 240, and the right box sits
        	// 10 units right of it. That works out to x = 240 - 128 - 10 = 102 for the left box
        	// and x = 240 + 128 - 64 + 10 = 314 for the right box.
        	float rectLeftBoxX = rectBoxHeight - rectBoxWidth - 10;
        	float rectRightBoxX = rectBoxHeight + rectBoxWidth - rectWidth + 10;
        	// Centres the 64-unit boxes on y = 160, so the top edge is at 128. The Mach and AGL
        	// text rects lie 16 units lower in the same columns.
        	float rectBoxY = 160 - 0.5f * rectHeight;
			float rectTextOffsetY = 16;
			
			 
			rectSpeed	= Drawing.Screen(new Rect(rectLeftBoxX, rectBoxY, rectWidth, rectHeight));
			rectAlt		= Drawing.Screen(new Rect(rectRightBoxX, rectBoxY, rectWidth, rectHeight));
			rectMach	= Drawing.Screen(new Rect(rectLeftBoxX, rectBoxY + rectTextOffsetY, rectWidth, rectHeight));
			rectAGL 	= Drawing.Screen(new Rect(rectRightBoxX, rectBoxY + rectTextOffsetY, rectWidth, rectHeight));
			// Unlike the boxes, the gunsight is centred on the real screen size, with its 16-unit
			// size scaled by the screen factors.
			rectSight	= new Rect();
			
			rectSight.width	= Drawing.ScreenFactorX(16);
			rectSight.height = Drawing.ScreenFactorY(16);
			rectSight.x = 0.5f * (Screen.width - rectSight.width);
			rectSight.y = 0.5f * (Screen.height - rectSight.height);
				
			hudColor =			new Color(0.1f,		1,		0.4f,	0.9f);
			hudColorYellow =	new Color(1,		1,		0,		0.9f);
			hudColorRed =		new Color(1,		0,		0,		0.9f);
			radarDisplay = 		new GameHUD_Radar();
			timerDisplay = 		new GameHUD_Timer();
			targetHUD = 		new GameHUD_Target();
			directorHUD =		new GameHUD_TargetDirector();
			healthBar =			new GameHUD_HealthBar();
			texSightHUD = 		g_engine.HUD_SightTex;
			texBoxHUD = 		g_engine.HUD_BoxTex;
			
			flashTimer = 		new FlashTimer(0.167f);
			
			hotkeys = 			new HotkeyManager();

			float buttonSize = 64;
			// Shrinks the buttons when the horizontal screen factor is smaller than the vertical
			// one. For example, w = 1.5 and h = 2 give 64 * 0.75 = 48.
			if (w < h) {
				buttonSize *= w/h;
			}
			
			float x;
			float y;
			
			x = 0;
			y = size + 2.5f;
			
			float rudderX = 0;
			float rudderY = size - 2.5f;
			
			float buttonScale = 0.7f;
			
			// When the rudder buttons are shown, the throttle buttons are raised so the rudder row
			// fits below them. With scale 0.7 the limit is 320 - 2.7 * 64 - 15 = 132.2, so y moves
			// from 162.5 to 132.2 and the upper throttle button's point moves to 129.7.
			if (PlayerPrefsX.RudderControls) {
				float maxY = 320 - (2 + buttonScale) * 64 - 15;
				if (y > maxY) {
					y = maxY;
					rudderY = y - 2.5f;
				}
			}
			
			float x2 = 0;
			float y2 = 0;
			
			float x3 = 480.0f;
			float y3 = 0;
			
			// The upper throttle button is anchored at its lower-left corner just above the split
			// point, and the lower one at its upper-left corner just below it.
			throttleFastButton = new LerpButton(g_engine.HUD_FastTex, g_engine.HUD_FastTexHi, buttonSize, buttonSize, TextAnchor.LowerLeft, new ScreenAnchor.Point(rudderX,rudderY));
			throttleSlowButton = new LerpButton(g_engine.HUD_SlowTex, g_engine.HUD_SlowTexHi, buttonSize, buttonSize, TextAnchor.UpperLeft, new ScreenAnchor.Point(x,y));
			pauseButton = new LerpButton(g_engine.HUD_PauseTex, g_engine.HUD_PauseTexHi, buttonSize, buttonSize, TextAnchor.UpperLeft, new ScreenAnchor.Point(x2,y2));
			exitButton = new LerpButton(g_engine.HUD_ExitTex, g_engine.HUD_ExitTexHi, buttonSize, buttonSize, TextAnchor.UpperRight, new ScreenAnchor.Point(x3,y3));

			// These buttons cycle between player aircraft. They are only shown and enabled while
			// the game is paused.
			leftButton = new LerpButton(g_engine.HUD_leftIcon, g_engine.HUD_leftIconHi, buttonSize, buttonSize, TextAnchor.MiddleLeft, new ScreenAnchor.Point(0, size));
			rightButton = new LerpButton(g_engine.HUD_rightIcon, g_engine.HUD_rightIconHi, buttonSize, buttonSize, TextAnchor.MiddleRight, new ScreenAnchor.Point(Drawing.ScreenWidth(), size));
			
			// Rudder buttons are 44.8 units square and sit side by side about y = 256 - 22.4 - 10
			// = 223.6. The left one is anchored at its right edge at x = 44.8 and the right one at
			// its left edge at x = 47.3. They stay null when the option is off, and every use
			// checks for that.
			if (PlayerPrefsX.RudderControls) {
				float rudderButtonSize = buttonScale * 64.0f;
				x = rudderButtonSize;
				y = 256 - 0.5f * rudderButtonSize - 10;
				
				x2 = rudderButtonSize + 2.5f;
				y2 = y;
				
				rudderLeftButton = new LerpButton(g_engine.HUD_RudderLeftTex, g_engine.HUD_RudderLeftTexHi, rudderButtonSize, rudderButtonSize, TextAnchor.MiddleRight, new ScreenAnchor.Point(x, y));
				rudderRightButton = new LerpButton(g_engine.HUD_RudderRightTex, g_engine.HUD_RudderRightTexHi, rudderButtonSize, rudderButtonSize, TextAnchor.MiddleLeft, new ScreenAnchor.Point(x2, y2));
			}
			
			pausedRect = Drawing.Screen(new Rect(0, 300.0f, 480.0f, 20.0f));
			pauseTimer = new FlashTimer(0.5f);
			
			// Created only when both the mission and the player settings ask for it. OnGUI checks
			// for null before using it.
			demoTimerDisplay = null;
			if (MissionParams.ShowDemoTimer && PlayerPrefsX.MarketingMode)
			{
				demoTimerDisplay = new DemoTimerDisplay();
			}
			
			doneInit = false;
        }
		
		/// <summary>
		/// Gates Update, FixedUpdate and OnGUI. LateUpdate sets it once a live player aircraft
		/// exists, and nothing clears it again.
		/// </summary>
		private bool doneInit = false;
		
		/// <summary>
		/// Caches the player's flight data, rules and input, then builds one weapon control per
		/// usable weapon. The controls are stacked downward in a column at the right edge. If the
		/// object or its AircraftObject component is missing, no weapon controls are built, but the
		/// flight buttons are still flown on.
		/// </summary>
		public void SetPlayerObject(GameObject PlayerObject)
		{
			if (PlayerObject != null) {
				pl_aircraftObject = (AircraftObject)PlayerObject.GetComponent("AircraftObject");
				if (pl_aircraftObject != null) {
					pl_flightData = pl_aircraftObject.flightData;
					pl_flightRules = pl_aircraftObject.flightRules;
					pl_flightInput = pl_aircraftObject.flightInput;
					
					const float rectX = 200;
					const float rectHeight = 64;
					
					float scrFactX = Drawing.ScreenFactorX(1.0f);
					float scrFactY = Drawing.ScreenFactorY(1.0f);
					
					float scrRectHeight = rectHeight;
					
					// Keeps the weapon rows in the same proportion as the buttons. For example,
					// factors 1.5 and 2 give a row height of 48 instead of 64.
					if (scrFactX < scrFactY) {
						scrRectHeight *= scrFactX/scrFactY;
					}
					
					float scrRectX = Drawing.ScreenWidth() - rectX;
					// Centres the first row in the 320-unit height. Each later row moves down by
					// one row height.
					float y = 0.5f * (320.0f - scrRectHeight);
					
					// The array size counts one gun slot, at most two hardpoint slots and one
					// decoy slot. This matches the largest number of controls the branches below
					// can add.
					int weapCount = 0;
					if (pl_aircraftObject.gunControllers != null) {
						weapCount++;
					}
					if (pl_aircraftObject.hardpointControllers != null) {
						weapCount += System.Math.Min(2, pl_aircraftObject.hardpointControllers.Length);
					}
					if (pl_flightRules.decoyLimit > 0) {
						weapCount++;
					}

					if (weapCount > 0) {
						int wcIndex = 0;
						weaponControls = new GameHUD_WeaponControl[weapCount];							
						if (pl_aircraftObject.gunControllers != null) {
							weaponControls[wcIndex++] = new GameHUD_Control_Gun(pl_aircraftObject.gunControllers[0], 
																				new Rect(scrRectX, y, rectX, scrRectHeight),
																				g_engine.HUD_WeaponGunTex,
																				g_engine.HUD_WeaponGunTexHi);
							y += scrRectHeight;
						}
						if (pl_aircraftObject.hardpointControllers != null && pl_aircraftObject.hardpointControllers.Length > 0) {
							Texture2D texNormal = g_engine.HUD_WeaponSRMTex;
							Texture2D texHilite = g_engine.HUD_WeaponSRMTexHi;
							HardpointController hardpointController = pl_aircraftObject.hardpointControllers[0];
							// For rack-mounted hardpoints, the first slot's icon depends on the
							// size of its selected store, and the second hardpoint always uses the
							// large-missile icon.
							if (FlightRulesUtil.IsRackHpController(pl_flightRules)) {
								if (!Hardpoints.IsSmall(hardpointController.selectedSelectable)) {
									texNormal = g_engine.HUD_WeaponMRMTex;
									texHilite = g_engine.HUD_WeaponMRMTexHi;
								}
								weaponControls[wcIndex++] = new GameHUD_Control_Missile(hardpointController, 
																			  new Rect(scrRectX, y, rectX, scrRectHeight),
																			  texNormal,
																			  texHilite);
								y += scrRectHeight;
								if (pl_aircraftObject.hardpointControllers.Length > 1) {
									hardpointController = pl_aircraftObject.hardpointControllers[1];
									weaponControls[wcIndex++] = new GameHUD_Control_Missile(hardpointController, 
											new Rect(scrRectX, y, rectX, scrRectHeight),
											g_engine.HUD_WeaponMRMTex,
											g_engine.HUD_WeaponMRMTexHi);
									y += scrRectHeight;
								}
							}
							else {
								// Misc.Clamp is called with the range first, as in the Mach factor
								// further down, so this gives one or two hardpoint slots.
								int count = Misc.Clamp(1, 2, pl_aircraftObject.hardpointControllers.Length);
								// A rocket controller takes the first slot from the second
								// hardpoint when there is one. The loop then shows the first
								// hardpoint in the one slot that is left.
								if (pl_flightRules.rocketController != null) {
									if (pl_aircraftObject.hardpointControllers.Length > 1) {
										hardpointController = pl_aircraftObject.hardpointControllers[1];										
									}
									weaponControls[wcIndex++] = new GameHUD_Control_Rocket(hardpointController, 
										  new Rect(scrRectX, y, rectX, scrRectHeight),
										  g_engine.HUD_WeaponRocketTex,
										  g_engine.HUD_WeaponRocketTexHi);
									y += scrRectHeight;
									if (pl_aircraftObject.hardpointControllers.Length > 1) {
										hardpointController = pl_aircraftObject.hardpointControllers[0];										
									}
									--count;
								}
								
								// Each slot picks its control type and icon from the selected
								// store: unguided missiles become rocket controls, guided ones
								// become guided-missile controls, and anything else becomes a
								// plain missile control with an icon chosen by size.
								for (int i = 0; i < count; ++i) {
									if (Hardpoints.IsMissile(hardpointController.selectedSelectable)) {
										if (!Hardpoints.IsGuided(hardpointController.selectedSelectable)) {
											texNormal = g_engine.HUD_WeaponRocketTex;
											texHilite = g_engine.HUD_WeaponRocketTexHi;
											weaponControls[wcIndex++] = new GameHUD_Control_Rocket(hardpointController, 
												  new Rect(scrRectX, y, rectX, scrRectHeight),
												  texNormal,
												  texHilite);
										}
										else {
											if (Hardpoints.IsAntiRadar(hardpointController.selectedSelectable)) {
												texNormal = g_engine.HUD_WeaponAntiRadarTex;
												texHilite = g_engine.HUD_WeaponAntiRadarTexHi;
											}
											else
											if (Hardpoints.IsElectroOptical(hardpointController.selectedSelectable)) {
												texNormal = g_engine.HUD_WeaponEOTex;
												texHilite = g_engine.HUD_WeaponEOTexHi;
											}
											else {
												texNormal = g_engine.HUD_WeaponMRMTex;
												texHilite = g_engine.HUD_WeaponMRMTexHi;
											}
											weaponControls[wcIndex++] = new GameHUD_Control_GuidedMissile(hardpointController, 
												  new Rect(scrRectX, y, rectX, scrRectHeight),
												  texNormal,
												  texHilite);											
										}
									}
									else { // Bomb
										if (!Hardpoints.IsSmall(hardpointController.selectedSelectable)) {
											texNormal = g_engine.HUD_WeaponMRMTex;
											texHilite = g_engine.HUD_WeaponMRMTexHi;
										}
										else {
											texNormal = g_engine.HUD_WeaponSRMTex;
											texHilite = g_engine.HUD_WeaponSRMTexHi;
										}
										weaponControls[wcIndex++] = new GameHUD_Control_Missile(hardpointController, 
											  new Rect(scrRectX, y, rectX, scrRectHeight),
											  texNormal,
											  texHilite);
									}
									// After the first of two slots, the loop switches to the
									// second hardpoint and moves down one row. No row advance
									// follows the last slot.
									if (i == 0 && count > 1) {
										hardpointController = pl_aircraftObject.hardpointControllers[1];
										texNormal = g_engine.HUD_WeaponSRMTex;
										texHilite = g_engine.HUD_WeaponSRMTexHi;
										y += scrRectHeight;
									}
								}
							}
						}
													  
						// The decoy control is placed apart from the column, in the bottom-left
						// corner at y = 320 minus one row height.
						if (pl_flightRules.decoyLimit > 0) {
							scrRectX = 0;
							y = 320.0f - scrRectHeight;
							
							weaponControls[wcIndex++] = new GameHUD_Control_Decoy(pl_aircraftObject.decoyController, 
														   new Rect(scrRectX, y, rectX, scrRectHeight),
														   g_engine.HUD_WeaponDecoyTex,
														   g_engine.HUD_WeaponDecoyTexHi);											
						}
					}
				}
			}
			
			// Brings the flight controls on screen. The aircraft-switch and exit buttons are not
			// included and keep whatever state they were built in.
			FlyOnAllButtons();
			justPausedCount = 0;
		}
		
		/// <summary>
		/// Passes the removal to every weapon control so each one can drop references to that
		/// aircraft.
		/// </summary>
		public void AircraftRemoved(AircraftObject RemovedAircraft)
		{
			if (weaponControls != null) {
				foreach (GameHUD_WeaponControl weaponControl in weaponControls) {
					weaponControl.AircraftRemoved(RemovedAircraft);
				}
			}
		}
		
		public void GroundObjectRemoved(GroundObject RemovedGroundObject)
		{
			if (weaponControls != null) {
				foreach (GameHUD_WeaponControl weaponControl in weaponControls) {
					weaponControl.GroundObjectRemoved(RemovedGroundObject);
				}
			}
		}
				
		/// <summary>
		/// Hides every control, including the pause button, and blocks further button input. OnGUI
		/// also stops drawing the speed, altitude and target readouts.
		/// </summary>
		public void EndMission()
		{
			endMission = true;
			buttonsDisabled = true;
			FlyOutAllButtons();
		}
        
		public void PlayerHit(float Percent)
		{
			if (healthBar != null) {
				healthBar.PlayerHit(Percent);
			}
		}
		
		/// <summary>
		/// Returns the first weapon control that reports a seeker missile, in array order, or null
		/// if none does or none were built.
		/// </summary>
		public GameHUD_WeaponControl GetSeekerWeaponControl()
		{
			if (weaponControls != null)
			{
				foreach(GameHUD_WeaponControl weaponControl in weaponControls)
				{
					if (weaponControl.isSeekerMissile())
						return weaponControl;
				}
			}
			return null;
		}
		
		/// <summary>
		/// Unlike the pause transition, this also hides the timer, the pause button and the exit
		/// button, and it resets the slider timer.
		/// </summary>
		private void FlyOutAllButtons()
		{			
			radarDisplay.FlyOffScreen();
			timerDisplay.FlyOffScreen();
			throttleFastButton.FlyOutOfScreen();
			throttleSlowButton.FlyOutOfScreen();
			if (rudderLeftButton != null) {
				rudderLeftButton.FlyOutOfScreen();
			}
			if (rudderRightButton != null) {
				rudderRightButton.FlyOutOfScreen();
			}
			pauseButton.FlyOutOfScreen();
			if (weaponControls != null) {
				foreach (GameHUD_WeaponControl weaponControl in weaponControls) {
					weaponControl.FlyOffScreen();
				}
			}
			HUDSliders.ResetSliderTimer();
			leftButton.FlyOutOfScreen();
			rightButton.FlyOutOfScreen();
			exitButton.FlyOutOfScreen();
		}
		
		private void FlyOnAllButtons()
		{			
			radarDisplay.FlyOnScreen();
			timerDisplay.FlyOnScreen();
			throttleFastButton.FlyBackOnScreen();
			throttleSlowButton.FlyBackOnScreen();
			if (rudderLeftButton != null) {
				rudderLeftButton.FlyBackOnScreen();
			}
			if (rudderRightButton != null) {
				rudderRightButton.FlyBackOnScreen();
			}
			pauseButton.FlyBackOnScreen();
			if (weaponControls != null) {
				foreach (GameHUD_WeaponControl weaponControl in weaponControls) {
					weaponControl.FlyOnScreen();
				}
			}
		}
		
		/// <summary>
		/// On pause, the flight and weapon controls leave the screen and the aircraft-switch and
		/// exit buttons come in. The timer and pause button stay where they are.
		/// UnpauseFlyOnButtons does the reverse.
		/// </summary>
		public void PauseFlyOutButtons()
		{			
			radarDisplay.FlyOffScreen();
			throttleFastButton.FlyOutOfScreen();
			throttleSlowButton.FlyOutOfScreen();
			if (rudderLeftButton != null) {
				rudderLeftButton.FlyOutOfScreen();
			}
			if (rudderRightButton != null) {
				rudderRightButton.FlyOutOfScreen();
			}
			if (weaponControls != null) {
				foreach (GameHUD_WeaponControl weaponControl in weaponControls) {
					weaponControl.FlyOffScreen();
				}
			}
			leftButton.FlyBackOnScreen();
			rightButton.FlyBackOnScreen();
			exitButton.FlyBackOnScreen();
		}
		
		public void UnpauseFlyOnButtons()
		{
			radarDisplay.FlyOnScreen();
			throttleFastButton.FlyBackOnScreen();
			throttleSlowButton.FlyBackOnScreen();
			if (rudderLeftButton != null) {
				rudderLeftButton.FlyBackOnScreen();
			}
			if (rudderRightButton != null) {
				rudderRightButton.FlyBackOnScreen();
			}
			if (weaponControls != null) {
				foreach (GameHUD_WeaponControl weaponControl in weaponControls) {
					weaponControl.FlyOnScreen();
				}
			}
			leftButton.FlyOutOfScreen();
			rightButton.FlyOutOfScreen();
			exitButton.FlyOutOfScreen();
		}
		
		/// <summary>
		/// Takes effect only while paused. It hides or restores the timer, pause, aircraft-switch
		/// and exit buttons. A request that matches the current FullScreenMode does nothing.
		/// Leaving the mode also calls HUDSliders.DelayedHUDPause.
		/// </summary>
		public void SetFullScreenMode(bool cmd)
		{
			if (GameState.IsPaused)
			{
				if (cmd)
				{
					if (!FullScreenMode)
					{
						HUDSliders.ResetSliderTimer();
						FullScreenMode = true;
						timerDisplay.FlyOffScreen();
						pauseButton.FlyOutOfScreen();
						leftButton.FlyOutOfScreen();
						rightButton.FlyOutOfScreen();
						exitButton.FlyOutOfScreen();
					}
				}
				else
				{
					if (FullScreenMode)
					{
						timerDisplay.FlyOnScreen();
						pauseButton.FlyBackOnScreen();
						leftButton.FlyBackOnScreen();
						rightButton.FlyBackOnScreen();
						exitButton.FlyBackOnScreen();
						FullScreenMode = false;
						HUDSliders.DelayedHUDPause();
					}
				}
			}
		}
		
		/// <summary>
		/// Steps the child displays and buttons once a frame after initialisation. The pause blink
		/// advances only while paused, so the banner blink resumes where it stopped.
		/// </summary>
		public void Update()
		{
			if (!doneInit) {
				return;
			}
			
			radarDisplay.Update();	
			timerDisplay.Update();
			healthBar.Update();
			
			throttleFastButton.Update();
			throttleSlowButton.Update();
			
			if (rudderLeftButton != null) {
				rudderLeftButton.Update();
			}
			if (rudderRightButton != null) {
				rudderRightButton.Update();
			}

			pauseButton.Update();
			leftButton.Update();
			rightButton.Update();
			exitButton.Update();
			
			directorHUD.Update();
			
			hotkeys.Update();
			
			flashTimer.Update(Time.deltaTime);
			
			if (GameState.IsPaused) {
				pauseTimer.Update(Time.deltaTime);				
			}
			
			// Counts the post-toggle lockout down to zero, one frame at a time.
			if (justPausedCount > 0) {
				justPausedCount--;
			}
		}
		
		/// <summary>
		/// Weapon controls get their fixed-step update only after initialisation.
		/// </summary>
		public void FixedUpdate()
		{
			if (!doneInit) {
				return;
			}
			
			if (weaponControls != null) {
				foreach (GameHUD_WeaponControl weaponControl in weaponControls) {
					weaponControl.FixedUpdate();
				}
			}
		}
		
        /// <summary>
        /// This is the only place doneInit becomes true, so all other per-frame work waits for the
        /// first LateUpdate that finds the player aircraft alive. It also refetches the flight data
        /// and input when SetPlayerObject left them null.
        /// </summary>
        public void LateUpdate()
        {
			if (pl_aircraftObject != null)
			{
				if (pl_aircraftObject.isAlive) {	
					if (!doneInit) {
						doneInit = true;						
					}
					
					
					if (pl_flightData == null) {
						pl_flightData = pl_aircraftObject.flightData;
					}
					if (pl_flightInput == null) {
						pl_flightInput = pl_aircraftObject.flightInput;
					}
					
					radarDisplay.LateUpdate();
					targetHUD.LateUpdate();
					directorHUD.LateUpdate();
					
					if (weaponControls != null) {
						foreach (GameHUD_WeaponControl weaponControl in weaponControls) {
							weaponControl.LateUpdate();
						}
					}
				}
			}
        }
		
		public void OnGUI()
		{
			// The style is shared and static, so the font is loaded once however many HUDs are
			// created.
			if (HUDStyle == null) {
				HUDStyle = new GUIStyle();
				HUDStyle.font = GameFont.LoadResource("HUDFont");
				HUDStyle.normal.textColor = Color.white;
			}
			
			if (doneInit && pl_aircraftObject != null && pl_aircraftObject.isAlive) {
				
				// The demo timer is advanced here, inside OnGUI, and not in Update. It doesn't
				// advance while paused.
				if (demoTimerDisplay != null && !GameState.IsPaused) {
					demoTimerDisplay.Update();
				}
				
				HUDStyle.alignment = TextAnchor.MiddleCenter;
				Color gColor = GUI.color;
				
				if (radarDisplay != null) {
	            	radarDisplay.OnGUI();
				}
				
				GUI.color = gColor;
				if (!GameState.IsPaused) {
					// The same button swaps to the play icon while paused. Either branch toggles
					// pause only when the lockout count has run out and the buttons are not
					// disabled.
					if (pauseButton.Draw(HUDStyle, justPausedCount <= 0, false) && !buttonsDisabled) {
						_HandlePauseGame();
					}
				}
				else if (pauseButton.Draw(g_engine.HUD_PlayTex, g_engine.HUD_PlayTexHi, HUDStyle, justPausedCount <= 0, false) && !buttonsDisabled) {
					_HandlePauseGame();
				}
				
				HUDStyle.imagePosition = ImagePosition.ImageLeft;
				HUDStyle.alignment = TextAnchor.MiddleCenter;
				
				if (pl_flightData != null && !endMission) {
					if (!GameState.IsPaused) {
						GUI.color = hudColor;
						GUI.DrawTexture(rectSpeed, texBoxHUD);
						GUI.DrawTexture(rectAlt, texBoxHUD);
						float esp = (float)(pl_flightData.speed * 1.9426801);
						// Altitude is converted from metres to feet. The speed readout uses its
						// own fixed factor.
						float altitude = (float)(pl_flightData.altitude * 3.280839895013123);
						// The speed text turns coloured only below stall speed. It is red within
						// 25.7222 of the target stall speed and yellow within 51.4444. Otherwise
						// it stays in the normal HUD colour.
						if (pl_flightData.speed < pl_flightRules.StallSpeed)
						{
							if (pl_flightData.speed < pl_flightRules.TargetStallSpeed + 51.4444)
							{
								if (pl_flightData.speed < pl_flightRules.TargetStallSpeed + 25.7222)
									GUI.color = hudColorRed;
								else
									GUI.color = hudColorYellow;
							}
						}
						GUI.Button(rectSpeed, esp.ToString("0", CultureInfo.InvariantCulture), HUDStyle);
						GUI.color = hudColor;
						GUI.Button(rectAlt, altitude.ToString("0", CultureInfo.InvariantCulture), HUDStyle);
						
						if (pl_flightData.mach > 0.8)
						{
							GUI.Label(rectMach, "M " + pl_flightData.mach.ToString("0.00", CultureInfo.InvariantCulture), HUDStyle);
						}
						
						float altAgl = (float)(pl_flightData.altitudeAboveGL * 3.280839895013123);
						
						// The readout above ground appears only below 2500 ft. From 1000 to 2500
						// ft it uses the normal colour. Below 1000 ft it is yellow, so 750 shows
						// steadily in yellow. Below 500 ft it is red and drawn only on the flash
						// timer's visible phase.
						if (altAgl < warnAltitudeAGL1) {
							bool doDraw = true;
							
							if (altAgl < warnAltitudeAGL2) {
								GUI.color = hudColorYellow;
								if (altAgl < warnAltitudeAGL3) {
									doDraw = flashTimer.IsFlashing();
									GUI.color = hudColorRed;
								}
							}
							if (doDraw) {
								GUI.Label(rectAGL, altAgl.ToString("0", CultureInfo.InvariantCulture) + " AGL", HUDStyle);
							}
						}
						
						// The gunsight is drawn only for aircraft that have gun controllers.
						if (pl_aircraftObject.gunControllers != null) {
							GUI.color = hudColor;
							GUI.DrawTexture(rectSight, texSightHUD);
						}
						hotkeys.OnGUI();
					}
					// The health, target and director overlays show while flying. While paused
					// they show only if the camera is on the player's own aircraft.
					bool okToDraw = !GameState.IsPaused;
					if (!okToDraw && g_engine.mainCamera.currentAircraft == pl_aircraftObject)
					{
						okToDraw = true;
					}
					if (okToDraw){
						healthBar.OnGUI();
						targetHUD.OnGUI();
						directorHUD.OnGUI();
					}
				}
				
				GUI.color = gColor;
				
				_DrawThrottleButtons();
				_DrawWeaponControls();
				
				timerDisplay.Display();

				//If Multiple Planes, then Enable Buttons
								
				if (g_engine.playerFlightIds.Count > 1)
				{
					GUI.color = gColor;
					HUDStyle.alignment = TextAnchor.MiddleLeft;
					if (leftButton.Draw(HUDStyle, GameState.IsPaused, false) == true && GameState.IsPaused) {
						GotoPrevAircraft();
					}
					HUDStyle.alignment = TextAnchor.MiddleRight;
					if (rightButton.Draw(HUDStyle, GameState.IsPaused, false) == true && GameState.IsPaused) {
						GotoNextAircraft();
					}
				}
				// The exit button is enabled only while paused. Its press is treated like the
				// escape key.
				if (exitButton.Draw(HUDStyle, GameState.IsPaused, false)) {
					g_engine.HitEscapeKey();
				}
				
				// While paused, a 20% black strip is drawn behind a blinking "Paused" label.
				if (GameState.IsPaused) {
					Color blkTrans = Color.black;
					blkTrans.a = 0.2f;
					GUI.color = blkTrans;
					GUI.DrawTexture(pausedRect, g_engine.HUD_WhiteTexture);
					if (pauseTimer.IsFlashing()) {
						GUI.color = hudColor;
						HUDStyle.alignment = TextAnchor.MiddleCenter;
						GUI.Label(pausedRect, "Paused", HUDStyle);
					}
				}
			}
        }
		
		/// <summary>
		/// Turns the throttle buttons into throttle and afterburner targets each GUI pass. When the
		/// upper button is not held, the throttle is not left as it was. It drops to just under the
		/// natural maximum and is then reduced automatically by speed and Mach.
		/// </summary>
		private void _DrawThrottleButtons()
		{
			if (pl_flightInput != null) {
				if (!GameState.IsPaused && !buttonsDisabled) {
					double unlimitThrottle = pl_flightRules.maxNaturalThrottle - 0.01;
					
					HUDStyle.alignment = TextAnchor.LowerLeft;
					if (throttleFastButton.Draw(HUDStyle, true, true)) {
						// Full throttle is 1, or 1.2 when afterburner acceleration applies without
						// the catapult flag. With the natural-limit rule and active engine boost,
						// it is held just under the natural maximum.
						if (pl_flightRules.afterburnerCatapult || !pl_flightRules.afterburnerAccel) {
							pl_flightInput.throttle.target = 1;
						}
						else {
							pl_flightInput.throttle.target = 1.2;
						}
						pl_flightInput.afterburnerThrottle.target = 0;
						if (pl_flightRules.throttleNatUnlimit && pl_flightInput.engineBoost.current > 0) {
							pl_flightInput.throttle.target = unlimitThrottle;
						}
					}
					else {
						pl_flightInput.throttle.target = unlimitThrottle;
						// Reduce throttle as speed rises above stall speed
						if (pl_flightData.speed > pl_flightRules.StallSpeed) {
							double scale = pl_flightRules.StallSpeed + 150;
							if (pl_flightData.speed > scale) {
								pl_flightInput.throttle.target = 0;
							}
							else {
								double factor = 1 - (pl_flightData.speed - pl_flightRules.StallSpeed) / 150;
								pl_flightInput.throttle.target *= factor;
							}
						}
						
						// Limit throttle above Mach 0.8
						if (pl_flightData.mach > 0.8) {
							if (pl_flightData.mach >= 0.9) {
								pl_flightInput.throttle.target = 0;
							}
							else {
								double factor = Misc.Clamp(0.0, 1.0, 1 - (pl_flightData.mach - 0.8) / 0.1);
								pl_flightInput.throttle.target *= factor;
							}
						}
						
						// Below the target stall speed, the natural-limit rule caps the throttle
						// at 0.5.
						if (pl_flightRules.throttleNatUnlimit && pl_flightData.speed < pl_flightRules.TargetStallSpeed) {
							pl_flightInput.throttle.target = System.Math.Min(0.5, pl_flightInput.throttle.target);
						}
					}
					
					HUDStyle.alignment = TextAnchor.UpperLeft;
					// While held, the lower button sets afterburnerThrottle to 1 and the throttle
					// to 0. The one-shot sound plays only when afterburnerThrottle was idle
					// (target at or below 0 and current at most 0.6) and the aircraft has
					// afterburners. Releasing the button stops that sound.
					if (throttleSlowButton.Draw(HUDStyle, true, true)) {
						if (pl_flightInput.afterburnerThrottle.target <= 0 && pl_flightInput.afterburnerThrottle.current <= 0.6 && g_engine.audioManager != null && pl_flightRules.hasAfterburners) {
							g_engine.audioManager.PlayOneShot("csAB", 0.5f);
						}
						pl_flightInput.afterburnerThrottle.target = 1;
						pl_flightInput.throttle.target = 0;
					}
					else {
						pl_flightInput.afterburnerThrottle.target = 0;
						if (g_engine.audioManager != null && pl_flightRules.hasAfterburners) {
							g_engine.audioManager.Stop("csAB");
						}
					}
					
					if (PlayerPrefsX.RudderControls) {
						// The rudder returns to centre on every pass unless a button is held. If
						// both are held, the right button wins because it is checked last.
						pl_flightInput.xRudder.target = 0;
						
						HUDStyle.alignment = TextAnchor.MiddleRight;
						if (rudderLeftButton != null && rudderLeftButton.Draw(HUDStyle, true, true)) {
							pl_flightInput.xRudder.target = -1;
						}
						if (rudderRightButton != null) {
							HUDStyle.alignment = TextAnchor.MiddleLeft;
							if (rudderRightButton.Draw(HUDStyle, true, true)) {
								pl_flightInput.xRudder.target = 1;
							}
						}
					}
				}
				else {
					// If not enabled, draw buttons in their usual state
					HUDStyle.alignment = TextAnchor.LowerLeft;
					throttleFastButton.Draw(HUDStyle, false, false);
					
					HUDStyle.alignment = TextAnchor.UpperLeft;
					throttleSlowButton.Draw(HUDStyle, false, false);
					
					if (PlayerPrefsX.RudderControls) {
						if (rudderLeftButton != null) {
							HUDStyle.alignment = TextAnchor.MiddleRight;
							rudderLeftButton.Draw(HUDStyle, false, false);
						}
						if (rudderRightButton != null) {
							HUDStyle.alignment = TextAnchor.MiddleLeft;
							rudderRightButton.Draw(HUDStyle, false, false);
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Converts each weapon control's result into the player's fire commands. The gun flag is
		/// cleared first, so it stays on only on passes where a gun control reports firing.
		/// </summary>
		private void _DrawWeaponControls()
		{
			if (pl_flightInput != null && weaponControls != null) {
				
				pl_flightInput.gun = false;
				if (!GameState.IsPaused && !buttonsDisabled) {
					foreach (GameHUD_WeaponControl weaponControl in weaponControls) {
						GameHUD_WeaponControl.ResultCodeEnum drawResult = weaponControl.OnGUI();
						switch (drawResult) {
						// On a hit or a miss, the launch records the control's current targets and
						// missile index, flags the hardpoint selection as updated, and moves the
						// control on to its next target.
						case GameHUD_WeaponControl.ResultCodeEnum.MissileFiredHit:
							pl_flightInput.missile = WeaponCommands.MissileEnum.FiredHit;
							pl_aircraftObject.missileAirTargetObject = weaponControl.GetCurrentAirTarget();
							pl_aircraftObject.missileGroundTargetObject = weaponControl.GetCurrentGroundTarget();
							pl_flightInput.hardpointIndex = weaponControl.GetMissileIndex();
							pl_flightInput.updatedHardpointSelection = true;
							weaponControl.GotoNextTarget();
							break;
						case GameHUD_WeaponControl.ResultCodeEnum.MissileFiredMiss:
							pl_flightInput.missile = WeaponCommands.MissileEnum.FiredMiss;
							pl_aircraftObject.missileAirTargetObject = weaponControl.GetCurrentAirTarget();
							pl_aircraftObject.missileGroundTargetObject = weaponControl.GetCurrentGroundTarget();
							pl_flightInput.hardpointIndex = weaponControl.GetMissileIndex();
							pl_flightInput.updatedHardpointSelection = true;
							weaponControl.GotoNextTarget();
							break;
						// A failed launch clears both targets but still records the index and
						// advances the target.
						case GameHUD_WeaponControl.ResultCodeEnum.MissileFailed:
							pl_flightInput.missile = WeaponCommands.MissileEnum.NotFired;
							pl_aircraftObject.missileAirTargetObject = null;
							pl_aircraftObject.missileGroundTargetObject = null;
							pl_flightInput.hardpointIndex = weaponControl.GetMissileIndex();
							weaponControl.GotoNextTarget();
							pl_flightInput.updatedHardpointSelection = true;
							break;
						case GameHUD_WeaponControl.ResultCodeEnum.GunFired:
							pl_flightInput.gun = true;
							break;
						case GameHUD_WeaponControl.ResultCodeEnum.DecoyReleased:
							pl_flightInput.decoy = true;
							break;
						}
					}
				}
				else {
					// If not enabled, draw buttons in their usual state
					foreach (GameHUD_WeaponControl weaponControl in weaponControls) {
						weaponControl.OnGUI();
					}
				}
			}
		}
		
		/// <summary>
		/// Toggles pause. When pausing it stops the demo timer, swaps the button sets, mutes sound
		/// and stops the camera effect. Unpausing reverses each step and also calls
		/// hotkeys.EnsureInput. Both directions arm the three-frame lockout on the pause button.
		/// </summary>
		private void _HandlePauseGame()
		{
			GameState.IsPaused = !GameState.IsPaused;
			
			if (GameState.IsPaused) {
				if (MissionParams.ShowDemoTimer && PlayerPrefsX.MarketingMode) {
					MissionParams.PauseDemoTimer();
				}
				PauseFlyOutButtons();
				SoundVolume.Set(0f);
				g_engine.mainCamera.StopCameraShip();
			}
			else {
				UnpauseFlyOnButtons();
				SoundVolume.Set(1f);
				g_engine.mainCamera.StartCameraShip();
				if (MissionParams.ShowDemoTimer && PlayerPrefsX.MarketingMode) {
					MissionParams.ResumeDemoTimer();
				}
				hotkeys.EnsureInput();
			}			
			justPausedCount = 3;
		}
		
		/// <summary>
		/// Moves the camera to the previous player aircraft, wrapping from the first to the last.
		/// With three aircraft, index 0 goes to 2. If the current aircraft is not in the list,
		/// IndexOf gives -1 and the last one is chosen. The health bar is hidden after the switch.
		/// </summary>
		private void GotoPrevAircraft()
		{
			int count = g_engine.playerFlightIds.Count;
			AircraftObject currentPlayer = g_engine.mainCamera.currentAircraft;
			AircraftObject nextPlayer = currentPlayer;
			
			int i = g_engine.playerFlightIds.IndexOf(currentPlayer);
			if (i > 0) {
				nextPlayer = g_engine.playerFlightIds[i-1];
			}
			else {
				nextPlayer = g_engine.playerFlightIds[count-1];
			}
			
			g_engine.mainCamera.StartFollowing(nextPlayer);
			healthBar.Hide();
		}

		/// <summary>
		/// Moves the camera to the next player aircraft, wrapping from the last to the first. With
		/// three aircraft, index 2 goes to 0. If the current aircraft is not in the list, -1 goes
		/// to index 0.
		/// </summary>
		private void GotoNextAircraft()
		{
			int count = g_engine.playerFlightIds.Count;
			AircraftObject currentPlayer = g_engine.mainCamera.currentAircraft;
			AircraftObject nextPlayer = currentPlayer;
			
			int i = g_engine.playerFlightIds.IndexOf(currentPlayer);
			if (i < count-1) {
				nextPlayer = g_engine.playerFlightIds[i+1];
			}
			else {
				nextPlayer = g_engine.playerFlightIds[0];
			}
			
			g_engine.mainCamera.StartFollowing(nextPlayer);
			healthBar.Hide();
		}
	}
}
