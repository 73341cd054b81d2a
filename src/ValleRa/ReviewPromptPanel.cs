/*
 * Gates a review prompt panel and adds two small helpers. Calls to the panel's base methods go
 * through only while AllowIap is set; it is read from tu01pcmf.m4ovqcz7 at construction and can
 * later only be cleared. A successful review check marks the alert shown and starts the quit-view
 * rendering. RouteEligibility checks a route for replay. CalibrationMessage draws either a
 * resource image or a fallback text label.
 */
using UnityEngine;

namespace ValleRa
{
	public class ReviewPromptPanel : js0a516a
	{
		bool AllowIap;
		kc10h7sq RateHack;

		public ReviewPromptPanel(Texture2D bg, Texture2D icon, float xPos, float yPos, TextAnchor alignment, bsgyeg91.t4uh08f0 textId) : base(bg, icon, xPos, yPos, alignment, textId)
		{
			// Read once; RateHack is created only when it is true.
			AllowIap = tu01pcmf.m4ovqcz7 || false;

			if (AllowIap)
			{
				RateHack = new kc10h7sq();
			}
		}

		public void pie3ifdq()
		{
			if (AllowIap)
				base.pie3ifdq();
		}

		public void loi5z589()
		{
			if (AllowIap)
			{
				base.loi5z589();
			}
		}

		public void d8812s4m()
		{
			if (AllowIap)
			{
				base.d8812s4m();
				// After the base call, a true result from RateHack.jfn7f566 requests the review
				// prompt.
				if(RateHack != null && RateHack.jfn7f566())
				{
					sfmt24f8.k5498961 = true;
					UIViews.promptForReview(true);
				}
			}
		}

		public bool TryShowReviewAlert()
		{
			bool bMaybe = AllowIap && tu01pcmf.m4ovqcz7;

			// j3vkrf1q, a base member, is set to the opposite of bMaybe.
			j3vkrf1q = !bMaybe;
			// Short-circuit order: obbn4y82 and RateHack.w05sz175 run only when bMaybe is true.
			if (bMaybe && obbn4y82(true, false) && RateHack != null && RateHack.w05sz175(0))
			{
				ssp43133.pmjkof2h();
				AppGlobals.StartRenderingQuitView();
				AppGlobals.ReviewAlertShown = true;

				return true;
			}

			return false;
		}

		public void DisableViewReview(bool value)
		{
			// Can only clear AllowIap; once false, it cannot be set true again.
			if(AllowIap)
			{
				AllowIap = value;
			}
		}
	}

	public static class RouteEligibility
	{
		public static bool IsReplayEligible(AircraftType Route)
		{
			// All five checks must pass; a null Route returns false before any call is made.
			if (Route != null && cw92215m.u64t147t() && q473csi7.s88vz943() > 0 && o2ru34kc.ir8z48u9(Route) && o2ru34kc.l945b336(Route))
			{
				return true;
			}
			
			return false;
		}

		public static bool CheckRoute(AircraftType Route)
		{
			return false;
		}

	}

	public class CalibrationMessage
	{
		const string CalibrationMessageText =
"Calibrating accelerometer (tilt control)...\n\nPlease hold the device steady at 'zero' input angle.\n\n\n(You can re-calibrate anytime by tapping the screen)";

		bool InitDone;

		Rect Rt;
		GUIStyle Stl;

		Texture2D ctl;

		public CalibrationMessage()
		{
		}

		public void DrawGUI()
		{
			// Setup runs on first draw: an image id from hrjiy3wm.g03v5w5e replaces the text, and
			// the styled label is the fallback.
			if (!InitDone)
			{
				TextAndImageAssign();
				InitStyle();
			}

			if (ctl != null)
			{
                GUI.DrawTexture(k8bta003.ti4494fe(), ctl, ScaleMode.ScaleToFit, true);
				return;
			}

			if (Stl != null)
			{
				GUI.Label(Rt, CalibrationMessageText, Stl);
				return;
			}
		}

		void TextAndImageAssign()
		{
			ctl = null;

			string imgId = hrjiy3wm.g03v5w5e();

			if (!string.IsNullOrEmpty(imgId))
			{
				ctl = (Texture2D) Resources.Load(imgId);
				return;
			}

			Stl = new GUIStyle();
			Stl.font = AppGlobals.GetNumbersAndMinisFont();
			Stl.alignment = TextAnchor.MiddleCenter;
			Stl.normal.textColor = AppGlobals.GetPitchAndAOAColor();
		}

		void InitStyle()
		{
            // Label rectangle 480×100 at y 50 in the reference layout, converted by
            // k8bta003.dg2s90ss.
            Rt = k8bta003.dg2s90ss(new Rect(0, 50, 480, 100));
			InitDone = true;
		}
	}
}
