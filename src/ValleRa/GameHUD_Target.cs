/*
 * Marks targets on screen. LateUpdate projects each live aircraft and ground target through
 * Camera.main and stores its box position with its detection level as alpha. It adds a dot marker
 * for close aircraft while the player radar is on, and boxes enemy missiles aimed at the player
 * when the TV or simple radar is configured. OnGUI draws the three lists. boxRect, dotRect and
 * targetColor are scratch values reused in both passes; what persists between them lives in the
 * list entries.
 */
using UnityEngine;
using System.Collections.Generic;

namespace ValleRa
{
	//! GameHUD Target behaviors
	public class GameHUD_Target {

		#region VARIABLES

		private Texture2D texTargetBox;
		private Texture2D texTargetDot;
		private Texture2D texMissileBox;

		private Color targetColor;
		private Rect boxRect;
		private Rect dotRect;
		private float icon_size;
		private FlightEngine fe;
		private List<Vector3> targetListTarget;
		private List<Vector3> targetListDot;
		private List<Vector2> targetListMissile;

		#endregion

		#region INITIALIZE

		public GameHUD_Target()
		{
			fe = MainMenu.flightEngine;

			this.texTargetBox = fe.HUD_TargetRadarTex;
			this.texTargetDot = fe.HUD_TargetLCOSTex;
			this.texMissileBox = fe.HUD_MissileTex;

			boxRect = new Rect();
			this.icon_size = 32.0f;
			boxRect.width = Global.Scaled(icon_size);
			boxRect.height = Global.ScaledY(icon_size);
			dotRect = new Rect();
			// icon_size is reused: 32 for the box, then 32 * 0.25 = 8 for the dot.
			this.icon_size = icon_size * 0.25f;
			dotRect.width = Global.Scaled(icon_size);
			dotRect.height = Global.ScaledY(icon_size);
			this.targetColor = Color.red;
		}

		#endregion
		#region OVERRIDE_FUNCTIONS

		public void LateUpdate()
		{
			if(targetListTarget == null)
				targetListTarget = new List<Vector3>();
			if(targetListDot == null)
				targetListDot = new List<Vector3>();
			if(targetListMissile == null)
				targetListMissile = new List<Vector2>();

			targetListTarget.Clear();
			targetListDot.Clear();
			targetListMissile.Clear();

			if(fe.targetDetector != null)
			{
				foreach(AircraftObject aircraft in fe.listAircraft)
				{
					if(!aircraft.IsDestroyed())
						UpdateTarget(aircraft.flightModel, true, aircraft.targetTransform);
				}
				foreach(GroundObject ground in fe.listGroundTargets)
				{
					FlightModel gtarget = ground.flightModel;
					if(gtarget.state.isAlive)
						UpdateTarget(gtarget, false, ground.targetTransform);
				}
				if(fe.radarConfig.tvRadar || fe.radarConfig.simpleRadar)
				{
					foreach(MissileObject missile in fe.listMissiles)
					{
						if(!missile.isFriendly && missile.target == fe.playerAircraft)
						{
							Vector3 BoxPos = Camera.main.WorldToScreenPoint(missile.missileTransform.position);
							// Only missiles in front of the camera and inside the screen bounds
							// are boxed.
							if(BoxPos.z > 0 && BoxPos.x >= 0.0f && BoxPos.x < Screen.width &&
							   BoxPos.y >= 0.0f && BoxPos.y < Screen.height)
							{
								boxRect.x = (BoxPos.x - 0.5f * boxRect.width);
								// Screen points have y growing upward and GUI rects downward, so y
								// is flipped against Screen.height and the box is centred on the
								// point.
								boxRect.y = ((Screen.height) - BoxPos.y - 0.5f * boxRect.height);
								
								targetListMissile.Add(new Vector2(boxRect.x, boxRect.y));
							}
						}
					}
				}
			}
		}

		#endregion
		#region INTERNAL_FUNCTIONS

		private void UpdateTarget(FlightModel Target, bool bIsAircraft, Transform TargetTransform)
		{
			if(Target.state.isVisible)
			{
				// The detection percentage becomes the box alpha, and an alpha of 0 skips the
				// target entirely.
				targetColor.a = fe.targetDetector.GetPercentDetected(Target);
				if(targetColor.a > 0.0f)
				{
					Vector3 BoxPos = Camera.main.WorldToScreenPoint(TargetTransform.position);
					boxRect.x = (BoxPos.x - 0.5f * boxRect.width);
					boxRect.y = ((Screen.height) - BoxPos.y - 0.5f * boxRect.height);

					// The z component carries the alpha so OnGUI can restore it per box.
					targetListTarget.Add(new Vector3(boxRect.x, boxRect.y, targetColor.a));

					if(bIsAircraft && fe.playerAircraft.status.radarOn &&
					   Target.state.range < 2000.0)
					{
						// HUD LCOS dot marker
						targetColor.a = 0.8f * (1.0f - (float)(Target.state.range /
							2000.0));
						Vector3 LCOSPos = fe.GetWorldLCOSPosition(Target);
						BoxPos = Camera.main.WorldToScreenPoint(LCOSPos);
						dotRect.x = (BoxPos.x - 0.5f * dotRect.width);
						dotRect.y = ((Screen.height) - BoxPos.y - 0.5f * dotRect.height);
						targetListDot.Add(new Vector3(dotRect.x, dotRect.y, targetColor.a));
					}
				}
			}
		}

		public void OnGUI()
		{			
			if(fe.targetDetector != null)
			{
				foreach(Vector3 target in targetListTarget)
				{
					targetColor.a = target.z;
					GUI.color = targetColor;
					boxRect.x = target.x;
					boxRect.y = target.y;
					GUI.DrawTexture(boxRect, texTargetBox, ScaleMode.ScaleToFit);
				}
				foreach(Vector3 dot in targetListDot)
				{
					targetColor.a = dot.z;
					GUI.color = targetColor;
					dotRect.x = dot.x;
					dotRect.y = dot.y;
					GUI.DrawTexture(dotRect, texTargetDot, ScaleMode.ScaleToFit);
				}
				// Missile boxes use a fixed 0.6 alpha rather than a per-entry value.
				targetColor.a = 0.6f;
				GUI.color = targetColor;
				foreach(Vector2 missile in targetListMissile)
				{
					boxRect.x = missile.x;
					boxRect.y = missile.y;
					GUI.DrawTexture(boxRect, texMissileBox, ScaleMode.ScaleToFit);
				}
			}
		}

		#endregion
	}
}
