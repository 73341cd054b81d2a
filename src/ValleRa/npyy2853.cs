/*
 * Runs a ground-attack missile button with a moving target tag and an arming meter. LateUpdate
 * re-scores the current ground target through yzusiz57.ia0r7mi0, drops the target when its score
 * is zero, and looks for a replacement when one is needed. FixedUpdate then slides the tag toward
 * the target's screen point. It raises armingFraction while the tag sits on a scored target and
 * lets it decay otherwise. OnGUI turns a press into a hit, miss or failure from armingFraction and
 * targetProbability, starts the release cooldown, and draws the arming percentage, missile count,
 * tag and label. targetGroundObject, targetProbability, armingFraction and tagOnTarget carry the
 * state between these steps.
 */
namespace ValleRa {
	using System;
	using System.Globalization;
	using UnityEngine;

	public class npyy2853 : GameHUD_WeaponControl {
		private GroundObject targetGroundObject;
		private MissileDefinition seeker;
		private Rect armingRect;
		private Rect ammoRect;
		private Vector2 ammoTextOffset;
		private Vector2 armingTextOffset;
		private float offWidthHalf;
		private bool armed;
		private bool missileLeft;
		private float targetProbability;
		private float armingFraction;
		private float tagWidth;
		private Vector2 tagPos2d;
		private Rect tagRect;
		private Texture2D radarTag;
		private bool tagOnTarget;
		private float moveSpeedHud;
		private float releaseTimer;
		private bool lockedOn;
		private Vector2 tagLabelOffset;

		public npyy2853(xsrd107f vz8v7i92, Rect ButtonPosition, Texture2D IconTex, Texture2D IconTexHi)
			: base(vz8v7i92, ButtonPosition, IconTex, IconTexHi) {
			if (vz8v7i92.jr211x1p != null) {
				// This is a direct cast, so jr211x1p must be a MissileDefinition or construction
				// throws InvalidCastException.
				seeker = (MissileDefinition)vz8v7i92.jr211x1p;
				
				float buttonSize=ButtonPosition.height;

				float buttonRight=ButtonPosition.x+ButtonPosition.width;
				float buttonBottom=ButtonPosition.y+ButtonPosition.height;
				weaponButton = new js0a516a(IconTex, IconTexHi, buttonSize, buttonSize, TextAnchor.LowerRight, new bsgyeg91.t4uh08f0(buttonRight, buttonBottom));

				float textWidth = 24.0f;
				float textHeight=14.0f;

				armed = false;
				targetProbability = 0.0f;
				armingTextOffset = new Vector2(0.0f, k8bta003.k489789c(buttonSize - textHeight));
				ammoTextOffset = new Vector2(k8bta003.rv2djs3d(buttonSize - textWidth), 0.0f);
				tagPos2d = GameHUD_WeaponControl.centerPos;
				// The tag is half the button height, reduced further in the iw7rs9bm.o2fj0v68
				// case. A 48-unit button gives 24, or 16 after the division.
				tagWidth = 0.5f * buttonSize;
				if (iw7rs9bm.pj0gb242(seeker)) {
					radarTag = yzusiz57.HUD_TargetAntiRadarSeekerTex;
				}
				else if (iw7rs9bm.o2fj0v68(seeker)) {
					radarTag = yzusiz57.HUD_TargetEOSeekerTex;
					tagWidth /= 1.5f;
				}
				else {
					radarTag = yzusiz57.HUD_TargetMRMSeekerTex;
				}
				float halfTagWidth=0.5f*tagWidth;
				tagRect = new Rect(tagPos2d.x-halfTagWidth, tagPos2d.y-halfTagWidth, tagWidth, tagWidth);
				// Tag travel speed in HUD units per second is ou72643x times 160, so a value of
				// 0.5 moves the tag 80 units per second.
				moveSpeedHud = (float)seeker.ou72643x;
				moveSpeedHud *= 160f;
				armingRect = k8bta003.dg2s90ss(new Rect(0f, 0f, textWidth, textHeight));
				missileLeft = true;
				offWidthHalf = k8bta003.rv2djs3d(2f);
				ammoRect = k8bta003.dg2s90ss(new Rect(0f, 0f, textWidth, textHeight));
				// The label rect is the same size as tagRect, so shifting it down by 0.8 tag
				// widths places it mostly below the tag.
				tagLabelOffset = new Vector2(0.0f, 0.8f * tagWidth);
				releaseTimer = 0f;
			}
		}

		public override int GetMissileIndex() {
			// Returns jbqfo6dr only when p897176t.fhg0yi68() holds; otherwise it returns -1, the
			// same as the base default.
			if(p897176t!=null && p897176t.fhg0yi68()) {
				return p897176t.jbqfo6dr;
			}
			else {
				return -1;
			}
		}

		public override GroundObject GetCurrentGroundTarget() {
			return targetGroundObject;
		}

		public override void GroundObjectRemoved(GroundObject awgg1jib) {
			// Clears both the reference and the arming progress so a removed object cannot stay
			// selected. targetProbability is recomputed on the next LateUpdate.
			if (targetGroundObject == awgg1jib) {
				targetGroundObject = null;
				armingFraction = 0f;
			}
		}

		public override void FixedUpdate() {
			base.FixedUpdate();
			if (!tu01pcmf.r36n7b2p) {
				// Without a scored target the destination stays at centerPos, so the tag drifts
				// back there.
				Vector2 screenPos=GameHUD_WeaponControl.centerPos;
				float step=moveSpeedHud*Time.deltaTime;
				if(targetGroundObject!=null && targetProbability>0f) {
					Camera main=Camera.main;
					screenPos=(Vector2)main.WorldToScreenPoint(targetGroundObject.pwlwe536.position);
					screenPos.x=k8bta003.j6a9f6r2(screenPos.x);
					// Unity screen y grows upward while GUI y grows downward, so the converted y
					// is flipped about 320.
					screenPos.y=320f-k8bta003.uqw49c1b(screenPos.y);
				}
				
				float xdif=screenPos.x-tagPos2d.x;
				float ydif=screenPos.y-tagPos2d.y;
				float dif=(float)System.Math.Sqrt(xdif*xdif+ydif*ydif);
				// Snapping when the remaining distance is under one step keeps the tag from
				// overshooting. tagOnTarget is what lets arming grow and the label appear.
				tagOnTarget = dif<step;
				if(tagOnTarget) {
					tagPos2d=screenPos;
				}
				else {
					// Otherwise the tag moves exactly one step along the line. From (240,160)
					// toward (300,240) the distance is 100, so a step of 1.6 moves the tag by
					// (0.96,1.28).
					float scale=step/dif;
					tagPos2d.x+=xdif*scale;
					tagPos2d.y+=ydif*scale;
				}
				tagRect.x=tagPos2d.x-0.5f*tagWidth;
				tagRect.y=tagPos2d.y-0.5f*tagWidth;
				if(targetGroundObject!=null) {
					if (tagOnTarget && targetProbability>0f) {
						// Arming grows at targetProbability per second, divided by vs5y65yi when
						// that value exceeds one. Probability 0.8 with vs5y65yi 2 gives 0.4 per
						// second, about 2.5 seconds from zero to full.
						float lockRate=targetProbability;
						if(seeker.vs5y65yi>1) {
							lockRate/=(float)seeker.vs5y65yi;
						}
						armingFraction+=lockRate*Time.deltaTime;
						if(armingFraction>1f) {
							armingFraction=1f;
						}
					}
					else {
						// Off target, or with a zero score, arming decays at 0.5 per second, so a
						// full meter empties in two seconds.
						armingFraction-=0.5f*Time.deltaTime;
						if(armingFraction<0f) {
							armingFraction=0f;
						}
					}
				}
				else {
					armingFraction=0f;
				}
				// Any progress of at least one percent counts as armed, while IsFullyArmed needs
				// 0.99.
				armed=armingFraction>=0.01;
				if(releaseTimer>0f) {
					releaseTimer-=Time.deltaTime;
				}
			}
		}

		public override void LateUpdate() {
			if (!tu01pcmf.r36n7b2p) {
				// The score is zeroed every frame and rebuilt only for a target that passes
				// x8lr8457. A target that fails that check, or scores zero, is dropped together
				// with its arming.
				targetProbability=0;
				if (p897176t != null) {
					if (targetGroundObject != null) {
						if(yzusiz57.ia0r7mi0.x8lr8457(targetGroundObject)) {
							targetProbability=(float)yzusiz57.ia0r7mi0.om225nxz(seeker, targetGroundObject);
						}
						else {
							targetProbability=0;
						}
						if(targetProbability<=0) {
							targetGroundObject=null;
							armingFraction=0;
						}
					}
					// A candidate is sought when there is no target, when the tag has not settled,
					// or when the current target fails e29g2o6y.m78oeb90. An existing target is
					// replaced only by a candidate that passes m78oeb90, and any replacement
					// restarts arming at zero.
					if(targetGroundObject==null || !tagOnTarget || !e29g2o6y.m78oeb90(targetGroundObject)) {
						double candidateProbability;
						GroundObject candidate=yzusiz57.ia0r7mi0.j4j1mr8r(out candidateProbability, seeker);
						if(targetGroundObject==null || e29g2o6y.m78oeb90(candidate)) {
							targetGroundObject=candidate;
							targetProbability=(float)candidateProbability;
							armingFraction=0f;
						}
					}
				}
			}
		}

		public override ResultCodeEnum OnGUI() {
			ResultCodeEnum resultCode=ResultCodeEnum.NoChange;
			if (GameHUD.HUDStyle != null && p897176t != null) {
				// Once oh16v3yy reaches zero the button is no longer drawn and missileLeft clears;
				// nothing here sets it back to true.
				if (p897176t.oh16v3yy > 0) {
					if(weaponButton != null) {
						GameHUD.HUDStyle.imagePosition = ImagePosition.ImageOnly;
						GameHUD.HUDStyle.alignment = TextAnchor.MiddleRight;
						Color colorUsed = GUI.color;
						if (IsFullyArmed() && GameHUD.flashTimer.IsFlashing()) {
							GUI.color = GameHUD.hudColor;
						}
						// The button is enabled only after releaseTimer has run down from the
						// previous press.
						if (weaponButton.dx4x58dy(GameHUD.HUDStyle, releaseTimer<=0f, false)) {
							if (armed) {
								// Full arming always hits. Otherwise a roll scaled from
								// armingFraction decides a hit, then a roll from targetProbability
								// decides a miss, and anything else fails. For example,
								// armingFraction 0.6 and targetProbability 0.5 roll at 60 and then
								// at 50. An unarmed press always fails.
								if(IsFullyArmed() || Math.Random.CheckChance(armingFraction*100.0)) {
									resultCode = ResultCodeEnum.MissileFiredHit;
								}
								else if(Math.Random.CheckChance(targetProbability*100.0)) {
									resultCode = ResultCodeEnum.MissileFiredMiss;
								}
								else {
									resultCode = ResultCodeEnum.MissileFailed;
								}
							}
							else {
								resultCode = ResultCodeEnum.MissileFailed;
							}
							// The cooldown starts whatever the outcome, and this class does not
							// decrease oh16v3yy itself.
							releaseTimer=ReleaseInterval;
						}

						GameHUD.HUDStyle.imagePosition=ImagePosition.ImageLeft;
						DrawArmingText();
						DrawAmmoCount();
						// The tag and label are skipped while the button is flown off screen.
						if(!offScreen) {
							DrawTargetTag();
							DrawTargetLabel();
						}
						GUI.color = colorUsed;
					}
				}
				else {
					missileLeft = false;
				}
			}
			return resultCode;
		}

		public override bool HasMissileLeft() { return missileLeft; }

		public override bool isSeekerMissile() {
			if(seeker!=null) {
				return iw7rs9bm.w7ng110d(seeker);
			}
			else {
				return false;
			}
		}

		public override float GetSeekerVolume() {
			float num=targetProbability;
			// A weak but nonzero score is raised to 0.25 before taking the larger of score and
			// arming. Score 0.1 with arming 0.2 gives 0.25, while no score and no arming give
			// zero.
			if(targetProbability>0 && targetProbability<0.25f) {
				num=0.25f;
			}
			return System.Math.Max(num, armingFraction);
		}

		public override void GotoNextTarget() {
			double probability;
			// r294wi18 is handed the current target to choose the next one. Arming restarts, so
			// the tag must settle on the new target before arming grows again.
			targetGroundObject=yzusiz57.ia0r7mi0.r294wi18(out probability, seeker, targetGroundObject);
			targetProbability=(float)probability;
			armingFraction=0f;
		}

		private bool IsFullyArmed() { return armed && armingFraction >= 0.99f; }

		private void DrawTargetTag() {
			if (radarTag != null) {
				// When fully armed the tag blinks with the flash timer; otherwise it is drawn
				// steadily.
				if (!IsFullyArmed() || GameHUD.flashTimer.IsFlashing()) {
					GUI.color = GameHUD.hudColor;
					Rect rectSpace=k8bta003.dg2s90ss(tagRect);
					GUI.DrawTexture(rectSpace, radarTag, ScaleMode.ScaleToFit);
				}
			}
		}

		void DrawAmmoCount() {
			if (GameHUD.HUDStyle != null) {
				Rect buttonRect=weaponButton.f9wys0d1();
				ammoRect.x = buttonRect.x + ammoTextOffset.x;
				ammoRect.y = buttonRect.y + ammoTextOffset.y;
				GUI.color = GameHUD_WeaponControl.textBackgroundColor;
				GUI.DrawTexture(ammoRect, yzusiz57.HUD_WhiteTexture);
				ammoRect.x -= offWidthHalf;
				GameHUD.HUDStyle.alignment = TextAnchor.MiddleRight;
				GUI.color = GameHUD.hudColor;
				GUI.Label(ammoRect, "x" + p897176t.oh16v3yy.ToString("0", CultureInfo.InvariantCulture), GameHUD.HUDStyle);
			}
		}

		void DrawArmingText() {
			if (GameHUD.HUDStyle != null) {
				Rect buttonRect=weaponButton.f9wys0d1();
				armingRect.x = buttonRect.x + armingTextOffset.x;
				armingRect.y = buttonRect.y + armingTextOffset.y;
				GUI.color = GameHUD_WeaponControl.textBackgroundColor;
				GUI.DrawTexture(armingRect, yzusiz57.HUD_WhiteTexture);
				GameHUD.HUDStyle.alignment = TextAnchor.MiddleRight;
				armingRect.x -= offWidthHalf;
				string displayText;
				if (armed) {
					GUI.color = GameHUD.hudColor;
					// Full arming shows a fixed 99%, and armed values below 0.99 round to at most
					// 99%, so 100% never appears. The smallest armed reading is 1%.
					if(IsFullyArmed()) {
						displayText="99%";
					}
					else {
						displayText=(100d*armingFraction).ToString("0", CultureInfo.InvariantCulture)+"%";
					}
				}
				else {
					GUI.color = GameHUD_WeaponControl.armingTextColor;
					displayText="0%";
				}
				GUI.Label(armingRect, displayText, GameHUD.HUDStyle);
			}
		}

		private void DrawTargetLabel() {
			// The label appears only once the tag has settled on a target.
			if (GameHUD.HUDStyle != null && targetGroundObject!=null && tagOnTarget) {
				Rect labelRect=tagRect;
				labelRect.x+=tagLabelOffset.x;
				labelRect.y+=tagLabelOffset.y;
				Rect space=k8bta003.dg2s90ss(labelRect);
				GameHUD.HUDStyle.alignment=TextAnchor.MiddleCenter;
				GUI.color = GameHUD.hudColor;
				GUI.Label(space, targetGroundObject.y1761g0c.wnm1rm5c, GameHUD.HUDStyle);
			}
		}
	}
}
