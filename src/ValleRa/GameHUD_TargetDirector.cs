/*
 * Draws pointers around the screen centre that show where targets, threats and the ground lie.
 * LateUpdate turns each detected non-stealth target into an angle and an alpha. It adds gunfire
 * pointers for firing targets and missile pointers for enemy missiles, both only while flashTimer
 * is flashing. It also computes a ground marker angle from roll, with opacity rising at low
 * altitude. OnGUI rotates one top-centre rect to each angle and draws the matching texture. Update
 * ticks flashTimer, and LateUpdate creates the lists that OnGUI reads.
 */
using UnityEngine;
using System.Collections.Generic;
using ValleRa.Math;
using ValleRa.Physics;

namespace ValleRa
{
	//! GameHUD Target Director indicator
	public class GameHUD_TargetDirector {

		#region CLASS_MEMBERS

		private FlightEngine fe;
		private Rect targetPosRect;

		private Texture2D directorTex;
		private Texture2D missileTex;
		private Texture2D groundTex;
		private Texture2D gunfireTex;

		private Color targetColor;
		private Color groundColor;
		private FlashTimer flashTimer;
		private List<Vector2> targetListTarget;
		private List<float> targetListMissile;
		private List<float> targetListGunFire;
		private float groundAngle;
		private bool flashGround;

		#endregion

		#region CLASS_INITIALIZE

		public GameHUD_TargetDirector()
		{
			fe = MainMenu.flightEngine;

			// A square of side bx centred horizontally at the top edge. Rotating it about the
			// screen centre places each pointer on a circle around it.
			float bx = Global.ScaledY(15.0f);
			float x = (Screen.width-bx)*0.5f;
			float y = 0.0f;

			this.directorTex = fe.HUD_DirectorTex;
			this.missileTex = fe.HUD_DirectorMissileTex;
			this.groundTex = fe.HUD_DirectorGroundTex;
			this.gunfireTex = fe.HUD_DirectorGunFireTex;

			targetPosRect = new Rect(x, y, bx, bx);
			groundColor = GameHUD.hudColor;
			targetColor = Color.red;
			flashTimer = new FlashTimer(0.125f);
		}

		#endregion
		#region OVERRIDE_FUNCTIONS

		public void Update()
		{
			flashTimer.Update(Time.deltaTime);
		}

		public void LateUpdate()
		{
			if(targetListTarget == null)
				targetListTarget = new List<Vector2>();
			if(targetListMissile == null)
				targetListMissile = new List<float>();
			if(targetListGunFire == null)
				targetListGunFire = new List<float>();

			targetListTarget.Clear();
			targetListMissile.Clear();
			targetListGunFire.Clear();

			if(fe.targetDetector != null)
			{
				foreach(AircraftObject aircraft in fe.listAircraft)
				{
					if(!aircraft.IsDestroyed())
						UpdateTarget(aircraft.flightModel, aircraft.targetTransform);
				}
				foreach(GroundObject ground in fe.listGroundTargets)
				{
					if(ExtFunctions.IsTargetable(ground))
						UpdateTarget(ground.flightModel, ground.targetTransform);
				}

				if(flashTimer.IsFlashing())
				{
					// Missile pointers appear with TV or simple radar, or at difficulty 1 and
					// below. At difficulty 0 or less every enemy missile is shown, not just those
					// aimed at the player.
					if(fe.radarConfig.tvRadar || fe.radarConfig.simpleRadar || fe.gamePrefs.difficulty <= 1)
					{
						RigidBody playerFrame = fe.playerAircraft.frame;
						foreach(MissileObject missile in fe.listMissiles)
						{
							if(!missile.isFriendly)
							{
								if(missile.target == fe.playerAircraft || fe.gamePrefs.difficulty <= 0)
								{
									Vector3 BoxPos = Camera.main.WorldToScreenPoint(missile.missileTransform.position);
									if(!ExtFunctions.IsOutOfScreen(BoxPos))
									{
										// Above difficulty 1 every qualifying missile counts as
										// locked. At lower difficulty only missiles within 4000 of
										// the player do.
										bool isLocked = (fe.gamePrefs.difficulty > 1);
										if(!isLocked)
										{
											Vector3D dist = missile.frame - playerFrame;
											isLocked = (dist.GetMagnitude() < 4000);
										}
										if(isLocked)
										{
											// The point is shifted so the angle is measured from
											// the screen centre. For points behind the camera (z
											// <= 0) both offsets are negated before taking the
											// angle.
											BoxPos.x -= 0.5f*Screen.width;
											BoxPos.y -= 0.5f*Screen.height;
											double angle = 0.0f;
											if(BoxPos.z > 0)
												angle = Math.SafeTrig.Atan2(BoxPos.x, BoxPos.y);
											else
												angle = Math.SafeTrig.Atan2(-BoxPos.x, -BoxPos.y);
											targetListMissile.Add((float)(angle * Math.Angle.rad2Deg));
										}
									}
								}
							}
						}
					}
				}

				if(fe.playerFrame != null)
				{
					Angles3D Angles = fe.playerFrame.GetAngles();
					// At zero roll this gives 180, which rotates the top-centre marker to the
					// bottom of the screen.
					groundAngle = 180.0f-(float)(Angles.roll * Math.Angle.rad2Deg);
					groundColor.a = 0.5f;
					flashGround = false;
					float AltAGL = (float)(fe.playerAircraft.status.altitudeAGL * 3.280839895013123);
					if(AltAGL < 2500.0f)
					{
						// Opacity rises from 0.5 toward 1.0 as AltAGL drops below 2500. At 1250 it
						// is 0.5 + 0.5 * 0.5 = 0.75, and below 500 the marker flashes.
						groundColor.a += 0.5f * (1.0f - AltAGL/2500.0f);
						flashGround = (AltAGL < 500.0f);
					}
				}
			}
		}

		#endregion
		#region INTERNAL_FUNCTIONS

		private void UpdateTarget(FlightModel Target, Transform TargetTransform)
		{
			targetColor.a = fe.targetDetector.GetPercentDetected(Target);
			if(targetColor.a > 0.0f && !Target.state.isStealth)
			{
				// Target pointers are dimmed to 60% of the detection level.
				targetColor.a *= 0.6f;
				Vector3 BoxPos = Camera.main.WorldToScreenPoint(TargetTransform.position);
				BoxPos.x -= 0.5f*Screen.width;
				BoxPos.y -= 0.5f*Screen.height;
				double angle = 0.0f;
				if(BoxPos.z > 0)
					angle = Math.SafeTrig.Atan2(BoxPos.x, BoxPos.y);
				else
					angle = Math.SafeTrig.Atan2(-BoxPos.x, -BoxPos.y);
				float angleReal = (float)(angle * Math.Angle.rad2Deg);
				targetListTarget.Add(new Vector2(angleReal, targetColor.a));
				// Gunfire pointers are added only on flashing frames, so they blink at the
				// flashTimer rate.
				if(Target.state.isFiring && flashTimer.IsFlashing())
				{
					targetListGunFire.Add(angleReal);
				}
			}
		}

		public void OnGUI()
		{			
			if(fe.targetDetector != null)
			{
				// Each pointer resets the matrix to the saved one before rotating, so rotations
				// never add up; the final line restores the matrix for later GUI code.
				Matrix4x4 prevMatrix = GUI.matrix;
				Vector2 pivot = new Vector2(Screen.width*0.5f, Screen.height*0.5f);
				if(!MainMenu.Vision)
				{
					// When flashGround is set, the ground marker is drawn only during the on-phase
					// of GameHUD's shared flash timer.
					if(!flashGround || GameHUD.flashTimer.IsFlashing())
					{
						GUI.color = groundColor;
						GUIUtility.RotateAroundPivot(groundAngle, pivot);
						GUI.DrawTexture(targetPosRect, groundTex, ScaleMode.ScaleToFit, true);
					}
				}
				foreach(Vector2 target in targetListTarget)
				{
					targetColor.a = target.y;
					GUI.color = targetColor;
					GUI.matrix = prevMatrix;
					GUIUtility.RotateAroundPivot(target.x, pivot);
					GUI.DrawTexture(targetPosRect, directorTex, ScaleMode.ScaleToFit, true);
				}
				targetColor.a = 0.6f;
				GUI.color = targetColor;
				foreach(float target in targetListMissile)
				{				
					GUI.matrix = prevMatrix;
					GUIUtility.RotateAroundPivot(target, pivot);
					GUI.DrawTexture(targetPosRect, missileTex, ScaleMode.ScaleToFit, true);
				}
				foreach(float target in targetListGunFire)
				{				
					GUI.matrix = prevMatrix;
					GUIUtility.RotateAroundPivot(target, pivot);
					GUI.DrawTexture(targetPosRect, gunfireTex, ScaleMode.ScaleToFit, true);
				}
				GUI.matrix = prevMatrix;
			}			
		}

		#endregion
	}
}
