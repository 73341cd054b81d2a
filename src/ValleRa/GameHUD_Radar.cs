/*
 * Draws the radar panel in a corner of the HUD. LateUpdate rebuilds three lists of blip offsets
 * each frame: live non-player aircraft and ground targets, enemy missiles, and player missiles. It
 * also decides whether the ECM indicator is lit and how strongly the cockpit warning lights glow.
 * Update moves the panel and turns the sweep arm. OnGUI then draws the backdrop, the ECM label,
 * the sweep arm and the blips around the panel centre. OnGUI reads lists that LateUpdate creates,
 * so LateUpdate has to run first.
 */
using UnityEngine;
using System.Collections.Generic;
using ValleRa.Math;
using ValleRa.Physics;

namespace ValleRa
{
	//! GameHUD Radar behaviors
	public class GameHUD_Radar
	{

		#region CLASS_MEMBERS

		private HUDPanel radarDisplay;
		private Texture2D texRadarSweep;
		private Texture2D texRadarBlip;
		private Texture2D texRadarMissileBlip;
		/// <summary>
		/// Sweep arm angle in degrees, passed straight to GUIUtility.RotateAroundPivot.
		/// </summary>
		private double sweepAngle = 0.0f;
		private Rect rectBlip;
		private Vector2 pivot;
		private float blipScale;
		private FlightEngine fe;
		private Rect ecmTextPos;
		private Vector2 ecmPosOffset;

		/// <summary>
		/// 3 * 60 = 180 degrees per second, so one full turn takes two seconds.
		/// </summary>
		private double sweepRate = 3.0 * 60.0;

		private List<Vector2> blipListAircraft;
		private List<Vector2> blipListMissileEnemy;
		private List<Vector2> blipListMissilePlayer;
		private bool ecmDisplay;

		private Color playerMissileColor = new Color(1.0f, 1.0f, 0.0f, 0.8f);
		private Color enemyMissileColor = new Color(1.0f, 0.0f, 0.0f, 0.8f);

		#endregion

		#region CLASS_INITIALIZE

		public GameHUD_Radar()
		{
			fe = MainMenu.flightEngine;

			float dim = 96.0f;
			float size_x = 475.0f;
			float size_y = 5.0f;
			radarDisplay = new HUDPanel(null, null,
				dim, dim, 
				TextAnchor.UpperRight, 
				new ScreenLayout.Offset(size_x, size_y));

			this.texRadarSweep = fe.HUD_RadarSweepTex;
			this.texRadarBlip = fe.HUD_RadarBlipTex;
			this.texRadarMissileBlip = fe.HUD_RadarMissileBlipTex;

			float blipDim = Global.Scaled(8.96f);

			rectBlip = new Rect(0, 0, blipDim, blipDim);

			pivot = new Vector2();
			blipScale = 1.0f;

			// blipScale is half the smaller scaled side, which keeps blips inside the dish when
			// the screen scales unevenly. If the sides scale to 96 and 90, blipScale is 45.
			float radarRadius_x = Global.Scaled(dim);
			float radarRadius_y = Global.ScaledY(dim);
			if(radarRadius_x < radarRadius_y)
				blipScale = 0.5f * radarRadius_x;
			else
				blipScale = 0.5f * radarRadius_y;

			// The label is 0.53 * 96 = 50.88 wide. The offset below centres it horizontally at 0.5
			// * (96 - 50.88) = 22.56 and places it 72% of the way down the panel.
			float ecm_width = 0.53f * dim;

			ecmTextPos = Global.ScaledRect(new Rect(0.0f, 0.0f, ecm_width, 14.0f));
			ecmPosOffset = new Vector2(Global.Scaled(0.5f * (dim - ecm_width)),
				Global.ScaledY(dim * 0.72f));
		}

		#endregion
		#region EVENT_FUNCTIONS

		public void FlyOffScreen()
		{
			if(radarDisplay != null)
				radarDisplay.FlyOffScreen();
		}

		public void FlyOnScreen()
		{
			if(radarDisplay != null)
				radarDisplay.FlyOnScreen();
		}

		#endregion
		#region OVERRIDE_FUNCTIONS

		public void Update()
		{
			if(radarDisplay != null)
				radarDisplay.Update();

			// Sweep animation

			if(!MainMenu.Vision)
			{
				// The sweep only advances outside Vision mode, so there it stays frozen at its
				// last angle.
				sweepAngle += sweepRate * Time.deltaTime;
				sweepAngle = Math.Angle.CheckDeg(sweepAngle);
			}
		}

		public void LateUpdate()
		{
			// The lists are created on first use and then reused, cleared every frame instead of
			// being reallocated.
			if(blipListAircraft == null)
				blipListAircraft = new List<Vector2>();
			if(blipListMissileEnemy == null)
				blipListMissileEnemy = new List<Vector2>();
			if(blipListMissilePlayer == null)
				blipListMissilePlayer = new List<Vector2>();

			blipListAircraft.Clear();
			blipListMissileEnemy.Clear();
			blipListMissilePlayer.Clear();
			ecmDisplay = false;

			// Without a player aircraft every list stays empty and the cockpit lights are not
			// updated.
			if(fe.playerAircraft != null)
			{
				bool underIR = false;
				float irOverWhelm = 0.0f;

				foreach(AircraftObject aircraft in fe.listAircraft)
				{
					if(aircraft != fe.playerAircraft && !aircraft.IsDead())
					{
						blipListAircraft.Add(GetBlipPos(aircraft.frame));

						// Infrared flare warnings only apply above difficulty 1 and outside Vision
						// mode.
						if(fe.gamePrefs.difficulty > 1 && !MainMenu.Vision)
						{
							ExhaustData exhaust = aircraft.exhaustData;
							if(exhaust.flareRange > 0)
							{
								FlightModel model = aircraft.flightModel;
								if(model.state.range < exhaust.flareRange && -model.state.aspect > 0.966)
								{
									// The value rises from 0.25 at range 0 to 1.0 at flareRange.
									// At half the flare range it is 0.25 + 0.75 * 0.5 = 0.625.
									// irOverWhelm keeps the largest value seen across all sources,
									// and the ECM light only turns on while the stealth skill is
									// inactive.
									float dist = 0.25f + 0.75f *
										(float)(model.state.range / exhaust.flareRange);
									if(dist > irOverWhelm)
									{
										irOverWhelm = dist;
										if(!PlayerSkills.IsStealthActive(fe.gamePrefs))
											ecmDisplay = true;
									}
								}
							}
						}
					}
				}

				foreach(GroundObject ground in fe.listGroundTargets)
				{
					if(ground.IsDead())
						continue;

					// Ground targets share the aircraft blip list, so they are drawn with the same
					// blip texture.
					blipListAircraft.Add(GetBlipPos(ground.frame));

					if(fe.gamePrefs.difficulty > 1 && !MainMenu.Vision)
					{
						FlareData flareData = ground.flareData;
						if(flareData.flareRange > 0)
						{
							FlightModel model = ground.flightModel;
							// Unlike aircraft, ground sources have no aspect test; they only need
							// to be alive and inside flare range.
							if(model.state.isAlive && model.state.range < flareData.flareRange)
							{
								float dist = 0.25f + 0.75f *
									(float)(model.state.range / flareData.flareRange);
								if(dist > irOverWhelm)
								{
									irOverWhelm = dist;
									if(!PlayerSkills.IsStealthActive(fe.gamePrefs))
										ecmDisplay = true;
								}	
							}
						}
					}
				}

				foreach(MissileObject missile in fe.listMissiles)
				{
					if(missile.isAlive)
					{
						if(!missile.isFriendly)
						{
							// Enemy missiles are listed only above difficulty 1, which matches the
							// draw condition in OnGUI.
							if(fe.gamePrefs.difficulty > 1)
							{
								blipListMissileEnemy.Add(GetBlipPos(missile.frame));
								if(missile.target == fe.playerAircraft)
								{
									underIR = true;
									// A missile aimed at the player forces the maximum 1.0, which
									// outranks any flare value. The ECM light here ignores the
									// stealth skill and depends only on ecmPercent and the missile
									// type.
									irOverWhelm = 1.0f;
									if(fe.gamePrefs.ecmPercent > 0 &&
									   !Functions.IsStealthMissile(missile.missileName))
									{
										ecmDisplay = true;
									}
								}
							}
						}
						else
						{
							blipListMissilePlayer.Add(GetBlipPos(missile.frame));
						}
					}
				}

				// In Vision mode the cockpit lights are fed zero and false instead of the computed
				// warning.
				if(fe.gamePrefs.difficulty > 1)
				{
					if(fe.player3DModel != null)
					{
						if(!MainMenu.Vision)
							fe.player3DModel.UpdateCockpitLights(irOverWhelm, underIR);
						else
							fe.player3DModel.UpdateCockpitLights(0.0f, false);
					}
				}
			}
		}

		public void OnGUI()
		{			
			if(radarDisplay != null)
			{
				if(fe.playerAircraft != null)
				{
					Rect radPos;

					////  Radar/Backdrop Sizing & Position Prep
	
					GameHUD.HUDStyle.imagePosition = ImagePosition.ImageOnly;

					// The panel must be displayed first so GetRect returns its current, possibly
					// animated, position. The pivot at its centre is then used by both the sweep
					// rotation and SetBlipRect.
					radarDisplay.Display(GameHUD.HUDStyle, false, false);
					radPos = radarDisplay.GetRect();
					pivot = new Vector2(radPos.x + radPos.width * 0.5f,
						radPos.y + radPos.height * 0.5f);

					//// Display the texture
					
					GUI.color = Color.white;
					GUI.DrawTexture(radPos, fe.HUD_RadarTex, ScaleMode.ScaleToFit);

					//// Draw indicator text
					
					if(fe.gamePrefs.ecmPercent > 0)
					{
						GameHUD.HUDStyle.imagePosition = ImagePosition.TextOnly;
						ecmTextPos.x = radPos.x + ecmPosOffset.x;
						ecmTextPos.y = radPos.y + ecmPosOffset.y;
						GameHUD.HUDStyle.alignment = TextAnchor.MiddleCenter;
						GUI.color = new Color(0.3f, 0.3f, 0.3f, 0.6f);
						GUI.DrawTexture(ecmTextPos, fe.HUD_WhiteTexture);
						Color textColor = GameHUD.hudColor;
						// A dim label shows STEALTH when the skill is active and ECM:OFF
						// otherwise. A brighter ECM:ON appears when LateUpdate set ecmDisplay.
						if(!ecmDisplay)
						{
							textColor.a = 0.25f;
							GUI.color = textColor;
							if(!PlayerSkills.IsStealthActive(fe.gamePrefs))
								GUI.Label(ecmTextPos, "ECM:OFF", GameHUD.HUDStyle);
							else
								GUI.Label(ecmTextPos, "STEALTH", GameHUD.HUDStyle);
						}
						else
						{
							textColor.a = 0.8f;
							GUI.color = textColor;
							GUI.Label(ecmTextPos, "ECM:ON", GameHUD.HUDStyle);
						}
						GameHUD.HUDStyle.imagePosition = ImagePosition.ImageOnly;
					}

					//// Draw sweep arm

					GUI.color = Color.white;
					if(texRadarSweep != null)
					{
						// The GUI matrix is saved and restored so the rotation affects only the
						// sweep texture and not the blips drawn after it.
						Matrix4x4 prevMatrix = GUI.matrix;
						GUIUtility.RotateAroundPivot((float)sweepAngle, this.pivot);
						GUI.DrawTexture(radPos, texRadarSweep, ScaleMode.ScaleToFit);
						GUI.matrix = prevMatrix;
					}

					////  Draw Blips

					foreach(Vector2 BlipPos in blipListAircraft)
					{
						SetBlipRect(BlipPos);
						GUI.DrawTexture(rectBlip, texRadarBlip, ScaleMode.ScaleToFit);
					}

					// Aircraft blips use the white set before the sweep. From here the colour
					// stays yellow for player missiles until enemy missiles switch it to red.
					GUI.color = playerMissileColor;
					foreach(Vector2 BlipPos in blipListMissilePlayer)
					{
						SetBlipRect(BlipPos);
						GUI.DrawTexture(rectBlip, texRadarMissileBlip, ScaleMode.ScaleToFit);
					}

					if(fe.gamePrefs.difficulty > 1)
					{
						GUI.color = enemyMissileColor;
						foreach(Vector2 BlipPos in blipListMissileEnemy)
						{
							SetBlipRect(BlipPos);
							GUI.DrawTexture(rectBlip, texRadarMissileBlip, ScaleMode.ScaleToFit);
						}
					}
				}
			}
		}

		#endregion

		#region INTERNAL_FUNCTIONS

		/// <summary>
		/// Maps distance to a radius fraction piecewise: 0 to 2000 gives 0 to 0.33, up to 10000
		/// gives 0.33 to 0.66, and up to 25000 gives 0.66 to 0.99. Beyond that the fraction stays
		/// 1.0, and the cap at 0.92 then applies. At d = 6000, norm = 0.33 + 0.33 * 4000/8000 =
		/// 0.495.
		/// </summary>
		private Vector2 GetBlipPos(RigidBody TargetFrame)
		{
			RigidBody playerFrame = fe.playerAircraft.frame;
			Angles3D a = playerFrame.GetAngles();
			Vector2D dist = new Vector2D(TargetFrame - playerFrame);
			double d = dist.GetMagnitude();
			float norm = 1.0f;
			double dist_low = 2000.0;
			double dist_high = 10000.0;
			double dist_absolute = 25000.0;

			if(d < dist_low)
				norm = 0.33f * (float)(d / dist_low);
			else if(d < dist_high)
				norm = 0.33f + 0.33f * (float)((d - dist_low) / (dist_high - dist_low));
			else if(d < dist_absolute)
				norm = 0.66f + 0.33f * (float)((d - dist_high) / (dist_absolute - dist_high));
		
			// Rotating by the negative player yaw makes the offset relative to the player heading.
			// Normalizing leaves only its direction, with the length supplied by norm.
			dist.RotateHeading(-a.yaw);
			dist.Normalize();

			if(norm > 0.92f)
				norm = 0.92f;
			norm *= blipScale;

			Vector2 VecRet = new Vector2();
			VecRet.x = norm * (float)dist.x - 0.5f * rectBlip.width;
			// The y value is negated because GUI y grows downward. The half blip size is
			// subtracted so the stored offset is the blip rect's top-left corner.
			VecRet.y = -(norm * (float)dist.y) - 0.5f * rectBlip.height;
			return VecRet;
		}

		private void SetBlipRect(Vector2 BlipPos)
		{
			// Offsets are stored relative to the pivot, which OnGUI refreshes before drawing, so
			// blips follow the panel as it moves.
			rectBlip.x = pivot.x + BlipPos.x;
			rectBlip.y = pivot.y + BlipPos.y;
		}

		#endregion
	}
}
