/*
 * Holds app-wide constants, static flags and helpers, plus small UI and input classes. AppGlobals
 * runs the quit sequence: QuitApplication starts it, then Update and RenderOverlays advance it
 * every frame until the app quits. It also loads levels through a request that RequestLevel stores
 * and LoadRequestedLevel consumes, and tracks replay popup state. VirtualStick turns a one-finger
 * drag into clamped axis values and a two-finger pinch into a smoothed frame value.
 * FrameValueContainer ramps a 0–1 value over time, which GUIColorStack applies as GUI alpha
 * through a push/restore stack.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ValleRa.Math;
using static ValleRa.Coordinates;

namespace ValleRa
{
	public partial class AppGlobals
	{
		public const int UISubviewPickerMaxItems = 8;
		/// <summary>
		/// Upper bound in seconds for GetDeltaTime, so one long frame cannot make motion jump.
		/// </summary>
		public const float MaxElapsedTime = 0.1f;

		public const float MaxPitch = 36f;
		public const float MinPitch = 7.2f;
		public const float Airspeed = 1300f;
        public const float ClimbRate = 60f;
        public const float HeadingYawRate = 11f;
        public const float BankRate = 2000f;
        public const float PitchDownRate = 1.5f;

		public const float ProtectedMinPitch = 10f;

        public const float ElevationMultForSlopeLerpMin = 0.18f;
		public const float ElevationMultForSlopeLerpMax = 1.2f;
		public const float ElevationSlopeFactor = 1.5f;

        public const string SavingDataMessage = "Saving data, please wait...";

		public const string MainScreenLevel = "MainScreen";
		public const string DetailScreenLevel = "DetailScreen";
		public const string OptionsScreenLevel = "OptionsScreen";
		public const string DebriefScreenLevel = "DebriefScreen";

		public const string LoadingSoundObject = "flyby";
		public const string LoadingSoundObject2 = "StartSound";

		public const float GeneralTextMargin = 64f;
        public const float ScrollStep = 5f;

		public const float TapDistThreshold = 5f;

		public const float ColumnAreaWidth = 475f;
		public const float LeftColumnX = 5f;
		public const float RightColumnX = 315f;

        public static bool AllImagesReady = false;
        public static bool AllImagesLoaded = false;
        public static bool ReviewAlertShown = false;
        public static bool LevelLoadRequested = false;

        public static d44v6u11.y6w4z88j FlightModel;
        public static string ReturnScreenLevel = null;

        public static Texture2D LogoTexture = null;
        public static Texture2D PlayerKeyIcon = null;
        public static Texture2D PlayerKeyIconHi = null;
        public static Texture2D PlayerLevelIcon = null;
        public static Texture2D PlayerLevelIconHi = null;

        public static Font titleFont = null;

		static string RequestedLevelPath;

        public static bool CommercialAlreadyQuit = false;

        static f0665bf2 QuitMessage;
        static bool HaveSourceMessageShownAlready;
        static bool ActivityIndicatorShown;

        public static bool DetailPopupShown = true;

        public static void StartRenderingQuitView()
        {
            AllImagesReady = true;
        }

        public static void StopRenderingQuitView()
        {
            AllImagesReady = false;
        }

        public static float GetDeltaTime()
        {
			// Example: a 0.25 s frame returns 0.1; a 0.016 s frame is returned unchanged.
			return Time.deltaTime > MaxElapsedTime ? MaxElapsedTime : Time.deltaTime;
        }

		/// <summary>
		/// Fills the five shared FlightModel fields; the fourth gets a literal 1.5 rather than a
		/// named constant.
		/// </summary>
		public static void SetFlightModelDefaults()
		{
			FlightModel.om6g10nc = MaxPitch;
			FlightModel.kil02ves = MinPitch;
			FlightModel.y3p9a682 = Airspeed;
			FlightModel.yj28bo89 = 1.5f;
			FlightModel.v0qdng3i = ProtectedMinPitch;
		}

		/// <summary>
		/// Arguments map in order onto the same five fields SetFlightModelDefaults writes.
		/// </summary>
		public static void SetFlightModel(float MaxPitch_New, float MinPitch_New, float Airspeed_New, float ClimbRate_New, float HeadingYawRate_New)
		{
			FlightModel.om6g10nc = MaxPitch_New;
			FlightModel.kil02ves = MinPitch_New;
			FlightModel.y3p9a682 = Airspeed_New;
			FlightModel.yj28bo89 = ClimbRate_New;
			FlightModel.v0qdng3i = HeadingYawRate_New;
		}

        public static void SetCustomSkinGlobalDefaults(GUISkin customSkin)
        {
            if(customSkin != null)
            {
                customSkin.font = AppGlobals.GetGlobalUIFont();
            }
        }

        public static Font GetGlobalUIFont()
        {
			// The global UI font and the Lissabon font load the same resource.
			return GameFont.LoadResource("InfoFont");
        }

		public static Font GetLissabonFont()
		{
			return GameFont.LoadResource("InfoFont");
		}

		public static Font GetNumbersAndMinisFont()
		{
			return GameFont.LoadResource("HUDFont");
		}

		public static Color GetPitchAndAOAColor()
		{
            return Color.green;
		}

        /// <summary>
        /// The first call runs the full shutdown sequence and sets CommercialAlreadyQuit; later
        /// calls only show the have-source message, if requested and not yet shown.
        /// </summary>
        public static void QuitApplication(bool bHaveSource)
        {
            if (!CommercialAlreadyQuit) // should be only once
            {
                StartRenderingQuitView();

                hrjiy3wm.e8oez9w7();
                CommercialAlreadyQuit = true;

                UpdateReplayPopup(false);
                ActivityIndicator.Hide();
                s580565h.ye26s45h();
                f25818jr.m57738f8();
                ssp43133.pmjkof2h();
                pju9j5y5.b137fr58();

                UIViews.Exit();

                // Cleared before the branch so ShowHaveSourceMessage, which checks this flag, runs
                // its body.
                HaveSourceMessageShownAlready = false;

                if (bHaveSource)
                {
                    ShowHaveSourceMessage();
                }
                else
                {
                    // Without a source, a quit message is created; Update advances it each frame
                    // and RenderOverlays draws it.
                    QuitMessage = new f0665bf2(LogoTexture);
                }
            }
            else
            {
                if (bHaveSource && !HaveSourceMessageShownAlready)
                {
                    ShowHaveSourceMessage();
                }
            }
        }

		public static void RefreshRenderer()
		{
			ssp43133.pmjkof2h();
		}

        /// <summary>
        /// Must be called every frame after a quit starts; once QuitMessage.y9tnvb34 returns true
        /// for the frame delta and ssp43133.y9mj650u also returns true, it shows the source message
        /// and quits.
        /// </summary>
        public static void Update()
        {
            if (CommercialAlreadyQuit && !HaveSourceMessageShownAlready)
            {
                if (QuitMessage != null && QuitMessage.y9tnvb34(Time.deltaTime))
                {
                    if (ssp43133.y9mj650u())
                    {
                        ShowHaveSourceMessage();

                        UnityEngine.Application.Quit();
                    }
                }
            }
        }

        static void ShowHaveSourceMessage()
        {
            if (!HaveSourceMessageShownAlready)
            {
                // Set first so the body runs at most once per quit.
                HaveSourceMessageShownAlready = true;

                jopy7jv9.ccfz04yy();
                a7gwo3h4.w33w6405();
                f25818jr.m57738f8();
                ssp43133.ad7kd077();
                // Hands screen sleep timing back to the system setting.
                UnityEngine.Screen.sleepTimeout = UnityEngine.SleepTimeout.SystemSetting;
            }
        }

		public static void StartActivityIndicator()
		{
            ActivityIndicator.Show();
            // RenderOverlays hides the indicator once d860cs32.o3965yi5 returns false, so it must
            // keep running every frame after this.
            ActivityIndicatorShown = true;
		}

		public static void RenderOverlays()
		{
			if (ActivityIndicatorShown)
			{
				if (!d860cs32.o3965yi5())
				{
					ActivityIndicatorShown = false;
					ActivityIndicator.Hide();
				}
			}

            if (CommercialAlreadyQuit && QuitMessage != null)
            {
                QuitMessage.m3mjp42f();
            }
		}

        public static void TryOpenLevel(string Path)
        {
            // Opens the level only when q473csi7.s88vz943 returns a positive count and
            // r2n56uca.exx9p7v3 accepts the path.
            if (q473csi7.s88vz943() > 0 && r2n56uca.exx9p7v3(Path))
            {
                fyb60f0o.pfuzlb34();
                nc7324g8.n1tq9104(r2n56uca.o8wuvx87());

                UpdateReplayPopup(false);
            }
        }

        public static void RequestLevel(string Path)
        {
			// Only records the request; nothing loads until LoadRequestedLevel runs.
			LevelLoadRequested = true;
			RequestedLevelPath = Path;
        }

		public static bool LoadRequestedLevel(string s, bool bStartLoadingScreen)
		{
			bool bHaveLevelToLoad = false;
			bool bLevelLoadSucceeded = false;

			string sCheckPath = RequestedLevelPath;
			// The sentinel is "na000"; any other s overrides the stored request and counts as a
			// direct level. s must not be null, or Equals throws NullReferenceException.
			if(!s.Equals("na" + 0.ToString("000")))
			{
				sCheckPath = s;
				bHaveLevelToLoad = true;
			}

			// A null or empty path loads nothing, and the method returns false.
			if (!string.IsNullOrEmpty(sCheckPath))
			{
				if (r2n56uca.vdpfs610(sCheckPath))
				{
					fyb60f0o.uht8fd03();

                    if (bStartLoadingScreen)
                    {
                        StartLoadingScreen();
                    }

					bLevelLoadSucceeded = true;
				}
			}

			// The stored request is cleared only when it was used, even if loading failed; a
			// direct path leaves any pending request in place.
			if (!bHaveLevelToLoad)
			{
				LevelLoadRequested = false;
				RequestedLevelPath = null;
			}

			return bLevelLoadSucceeded;
		}

        public static void StartLoadingScreen()
        {
            nc7324g8.fh071h6y(r2n56uca.x955puu9());
        }

		public static void UpdateReplayPopup(bool bEnterDetailLevel)
		{
			// New popup content is pushed only when replay eligibility changed or c597486u was
			// already set; otherwise the popup is only opened on entering the detail level while
			// it is not shown.
			bool bReplayEligible = a7gwo3h4.y2q3662n();

			if (bReplayEligible != fyb60f0o.rrea6ehz)
			{
				fyb60f0o.rrea6ehz = bReplayEligible;
				fyb60f0o.c597486u = true;
			}

			if (fyb60f0o.c597486u)
			{
                nc7324g8.l31j61j5(fyb60f0o.cm5o54u5());
				nc7324g8.wd717cay();

                if (bEnterDetailLevel)
                {
                    d860cs32.wy1na77z();
                    DetailPopupShown = true;
                }
                else
                {
                    DetailPopupShown = false;
                }

				fyb60f0o.c597486u = false;
			}
			else if (bEnterDetailLevel && !DetailPopupShown)
			{
				d860cs32.wy1na77z();
				DetailPopupShown = true;
			}
		}
    }

	public class MenuSounds
	{
		protected long SoundVolume;

		public MenuSounds()
		{
			// PlayerPrefs.GetInt returns 0 when the key has never been saved.
			SoundVolume = PlayerPrefs.GetInt("SoundVolume");
		}
	}

	public class VirtualStick
	{
		public bool InApproach;
		public bool XAxisApproachDone;
		public float XAxisInput;
		public float YAxisInput;

		Rect TouchArea;
		float XAxisTouchDelta2InputAmplitude;
		float YAxisTouchDelta2InputAmplitude;
		/// <summary>
		/// fingerId of the dragging finger, or -1 when no finger is assigned.
		/// </summary>
		int FirstStickTouchIndex;
		Vector2 CurrFirstStickTouch;
		Vector2 PrevFirstStickTouch;
		/// <summary>
		/// fingerId of the pinching finger, or -1; only assigned while a first finger exists.
		/// </summary>
		int SecondStickTouchIndex;
		Vector2 CurrSecondStickTouch;
		float XAxisTouchDelta2InputFMult;
		/// <summary>
		/// Pinch ratio, starting spread over current spread; 1 when not pinching.
		/// </summary>
		float MaxDistMult;
		/// <summary>
		/// BaseFrame is the committed zoom, DesiredFrame its clamped target, and TargetFrame the
		/// smoothed value read through GetTargetFrame.
		/// </summary>
		float BaseFrame;
		float TargetFrame;
		float DesiredFrame;
		float Top2ndFrameValue;
		float Bottom2ndFrameValue;
		/// <summary>
		/// Counts down one second after a second finger lands, keeping XAxisApproachDone false
		/// meanwhile.
		/// </summary>
		float TimeSinceTouchBegun;

		public VirtualStick(Rect r)
		{
			TouchArea = k8bta003.dg2s90ss(r);

			float hRadius = 0.5f * r.width;
			float vRadius = 0.5f * r.height;
			
			float UsedRadius = System.Math.Min(hRadius, vRadius);
			
			// Scale is k8bta003's converted unit divided by the smaller half-size; the camera's
			// 342×192 rectangle uses 96.
			XAxisTouchDelta2InputAmplitude = k8bta003.j6a9f6r2(1.0f) / UsedRadius;
			YAxisTouchDelta2InputAmplitude = k8bta003.uqw49c1b(1.0f) / UsedRadius;

			// Puts both the axis input and the frame state at rest.
			ChangeDefaultInput();
			ResetStick();
		}

		public void update(bool bOnlyInAreaedTouches)
		{
            bool bHaveFirstTouchForStickThisFrame = false;
            bool bHaveSecondTouchForStickThisFrame = false;

            if (UnityEngine.Input.touchCount > 0)
            {
                foreach (Touch T in UnityEngine.Input.touches)
                {
                    // Ended and cancelled touches are skipped, so a lifted finger counts as
                    // missing this frame and its slot is freed below.
                    if (T.phase == TouchPhase.Ended || T.phase == TouchPhase.Canceled) continue;

                    if (FirstStickTouchIndex == -1)
                    {
                        if (!bOnlyInAreaedTouches || InArea(T.position))
                        {
                            AsFirstStickTouch(T);
                            bHaveFirstTouchForStickThisFrame = true;
                        }
                    }
                    else if (T.fingerId == FirstStickTouchIndex)
                    {
                        CurrFirstStickTouch = GetFlippedPosition(T);
                        bHaveFirstTouchForStickThisFrame = true;
                    }
                    else if (SecondStickTouchIndex == -1)
                    {
                        AsSecondStickTouch(T);
                        bHaveSecondTouchForStickThisFrame = true;
                    }
                    else if (T.fingerId == SecondStickTouchIndex)
                    {
                        bHaveSecondTouchForStickThisFrame = true;
                        CurrSecondStickTouch = GetFlippedPosition(T);
                    }
                }
            }

            bool bLostSecond = false;

            if (FirstStickTouchIndex != -1)
            {
                if (!bHaveFirstTouchForStickThisFrame)
                {
                    // Losing the first finger frees the second one too.
                    bLostSecond = SecondStickTouchIndex != -1;

                    FirstStickTouchIndex = -1;
                    SecondStickTouchIndex = -1;
                }
                else if (!bHaveSecondTouchForStickThisFrame)
                {
                    bLostSecond = SecondStickTouchIndex != -1;

                    SecondStickTouchIndex = -1;
                }

                if (FirstStickTouchIndex != -1)
                {
                    if (SecondStickTouchIndex == -1)
                    {
                        UpdateSingleTouch();
                    }
                    else
                    {
                        UpdatePinch();
                    }
                }
            }

            // When the second finger lifts, the pinch result is committed into BaseFrame within
            // the normal limits, and MaxDistMult resets so the next pinch starts from there.
            if (bLostSecond)
            {
                DesiredFrame = Get2ndTouchFrameValue(false);
                BaseFrame = DesiredFrame;
                MaxDistMult = 1.0f;
            }
            else if (SecondStickTouchIndex != -1)
            {
                // During a pinch the limits widen: the lower one times 0.9, the upper one times
                // 1.05.
                DesiredFrame = Get2ndTouchFrameValue(true);
            }
            
            // Interp towards input

            TargetFrame = UnityEngine.Mathf.Lerp(TargetFrame, DesiredFrame, 5.0f * UnityEngine.Time.deltaTime);

            // resetting

            InApproach = FirstStickTouchIndex != -1;

            // With no finger down, each axis loses a fraction of 2 × delta per frame until it is
            // within one step, then becomes 0; XAxisApproachDone stays false until both reach 0.
            if (!InApproach)
            {
                if (!XAxisApproachDone)
                {
                    XAxisApproachDone = true;

                    float EaseOut = 2f * UnityEngine.Time.deltaTime;

                    if (System.Math.Abs(XAxisInput) > EaseOut)
                    {
                        XAxisInput -= XAxisInput * EaseOut;
                        XAxisApproachDone = false;
                    }
                    else
                        XAxisInput = 0;

                    if (System.Math.Abs(YAxisInput) > EaseOut)
                    {
                        YAxisInput -= YAxisInput * EaseOut;
                        XAxisApproachDone = false;
                    }
                    else
                        YAxisInput = 0;
                }

                if (TimeSinceTouchBegun > 0)
                {
                    TimeSinceTouchBegun -= UnityEngine.Time.deltaTime;

                    if (TimeSinceTouchBegun > 0)
                    {
                        XAxisApproachDone = false;
                    }
                }

                if(XAxisApproachDone && SecondStickTouchIndex != -1)
                {
                    XAxisApproachDone = false;
                }
            }
		}

        float Get2ndTouchFrameValue(bool bUpper)
        {
            float Min = Top2ndFrameValue;
            float Max = Bottom2ndFrameValue;

            if (bUpper)
            {
                Min *= 0.9f;
                Max *= 1.05f;
            }

            // Example: limits 0.5 and 2, BaseFrame 1, MaxDistMult 3 gives 2, or 2.1 during a
            // pinch.
            return Math.Misc.Clamp(Min, Max, BaseFrame * MaxDistMult);
        }

		public float GetTargetFrame()
		{
			return TargetFrame;
		}
        
        public void ResetStick()
		{
			TargetFrame = 1.0f;
			BaseFrame = 1.0f;
			MaxDistMult = 1.0f;
			DesiredFrame = 1.0f;
		}

		public void SetMinMaxFrameValues(float topValue, float botValue)
		{
			Top2ndFrameValue = topValue;
			Bottom2ndFrameValue = botValue;
		}

        bool InArea(Vector2 T)
        {
            // Edges count as inside.
            return T.x >= TouchArea.x && T.x <= TouchArea.x + TouchArea.width && T.y >= TouchArea.y && T.y <= TouchArea.y + TouchArea.height;
        }

        void ChangeDefaultInput()
		{
			FirstStickTouchIndex = -1;
			SecondStickTouchIndex = -1;
			
			XAxisInput = 0f;
			YAxisInput = 0f;
			
			XAxisTouchDelta2InputFMult = 1.0f;
			
			MaxDistMult = 1f;
			
			InApproach = false;
			XAxisApproachDone = true;
		}

        Vector2 GetFlippedPosition(Touch T)
        {
            // Flips y so the origin is at the top-left, as in GUI coordinates.
            return new Vector2(T.position.x, UnityEngine.Screen.height - T.position.y);
        }

        void AsFirstStickTouch(Touch T)
        {
            // A new drag clears input and pinch state; Prev equals Curr, so the first frame's
            // delta is zero.
            ChangeDefaultInput();

            FirstStickTouchIndex = T.fingerId;
            CurrFirstStickTouch = GetFlippedPosition(T);

            PrevFirstStickTouch = CurrFirstStickTouch;

            XAxisApproachDone = false;
        }

        void AsSecondStickTouch(Touch T)
        {
            SecondStickTouchIndex = T.fingerId;
			CurrSecondStickTouch = GetFlippedPosition(T);
			
			// Stores the reciprocal of the starting spread, so UpdatePinch begins at 1. Spreads of
			// 1 pixel or less use 1 to avoid dividing by tiny values.
			float Delta = (CurrSecondStickTouch - CurrFirstStickTouch).magnitude;
				
			if (Delta > 1f)
			{
				XAxisTouchDelta2InputFMult = 1f / Delta;
			}else
				XAxisTouchDelta2InputFMult = 1f;

            TimeSinceTouchBegun = 1.0f;
		}

		void UpdateSingleTouch()
		{
			// The delta is measured from a trailing point that slerps toward the finger at 2.5 ×
			// delta, so a finger held still decays back toward zero input.
			XAxisInput = Math.Misc.Clamp(-1f, 1f, (CurrFirstStickTouch.x - PrevFirstStickTouch.x) * XAxisTouchDelta2InputAmplitude);
			YAxisInput = Math.Misc.Clamp(-1f, 1f, (CurrFirstStickTouch.y - PrevFirstStickTouch.y) * YAxisTouchDelta2InputAmplitude);

            PrevFirstStickTouch = Vector3.Slerp(PrevFirstStickTouch, CurrFirstStickTouch, 2.5f * UnityEngine.Time.deltaTime);
		}

		void UpdatePinch()
		{
            // Example: a 100 px starting spread widened to 200 px gives 0.5; spreading lowers the
            // frame, which in the camera shortens the view distance.
            MaxDistMult = 1f / ((CurrSecondStickTouch - CurrFirstStickTouch).magnitude * XAxisTouchDelta2InputFMult);
		}
	}

	public class ActivityIndicator
	{
		static bool Running;

		public static void Show()
		{
			// Stops a running indicator first, so the style is applied to a fresh start.
			if (Running)
			{
				Handheld.StopActivityIndicator();
			}

			Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
			Handheld.StartActivityIndicator();
			Running = true;
		}

		public static void Hide()
		{
			if (Running)
			{
				Handheld.StopActivityIndicator();
				Running = false;
			}
		}
	}

	public class FrameValueContainer
	{
		/// <summary>
		/// Basically, how many seconds are required to transition between 0.0f (reset) to 1.0f (max value)
		/// </summary>
		public static float defaultMaxTimeValue = 0.5f;

		/// <summary>
		/// Current ramp value, kept within 0 to 1 by Update.
		/// </summary>
		public float v;

		float InTimeLeft;
		float InTime;
		float OutTime;

		public FrameValueContainer() {
			Init(defaultMaxTimeValue, defaultMaxTimeValue);
		}

		public FrameValueContainer(float i, float o) {
			Init(i, o);
		}

		public static void ChangeDefaultValue(float newval) {
			defaultMaxTimeValue = newval;
		}

		void Init(float i, float o)
		{
			v = 0f;
			InTimeLeft = 0f;
			// Stored as rates per second: 0.5 s gives 2 per second. Zero seconds gives infinity,
			// so the value jumps in one update.
			InTime = 1.0f / i;
			OutTime = 1.0f / o;
		}

		public void In()
		{
			InTimeLeft = 1f;
		}

		public void Out() {
			InTimeLeft = 0f;
		}

		public void JumpIn() {
			v = 1f;
			InTimeLeft = 1f;
		}

		public void JumpOut() {
			v = 0f;
			InTimeLeft = 0f;
		}

		public void SetValueTimer(float svt)
		{
			InTime = 1f / svt;
			// Sets the same rate for both directions.
			OutTime = InTime;
		}

		public void Update()
		{
			float elapsed_time = AppGlobals.GetDeltaTime();

			if (InTimeLeft > 0f)
			{
				// Example: a 0.5 s ramp at the 0.1 s delta cap reaches 1 after five updates.
				v += elapsed_time * InTime;
				if (v >= 1f)
					v = 1f;
			}
			else
			{
				v -= elapsed_time * OutTime;
				if (v <= 0f)
					v = 0f;
			}
		}
		
		public bool IsDone()
		{
			// Needs both a full value and In having been called; JumpIn satisfies both at once.
			return (v >= 1f && InTimeLeft >= 1f);
		}

		public bool IsReset()
		{
			return (v <= 0f && InTimeLeft <= 0f);
		}
	}

	public static class GUIColorStack
	{
		public static void PushFade(FrameValueContainer o1)
		{
		    float Alpha = GUI.color.a;

			// With null, the current alpha multiplies itself, so 0.5 becomes 0.25.
			if(o1 != null)
				Alpha = o1.v;

			GUIColorBoost(Alpha);
		}

		static Stack<Color> ColorStack;

		public static void GUIColorBoost(float fBoost)
		{
			if ((object) ColorStack == null)
			{
				ColorStack = new Stack<Color>();
			}

			// Saves the current color before scaling its alpha; every push must be matched by one
			// RestoreColor.
			ColorStack.Push(GUI.color);

			Color curcol = GUI.color;
			 
			curcol.a *= fBoost;

			GUI.color = curcol;
		}

		public static void RestoreColor()
		{
			// Popping an empty stack throws InvalidOperationException, and calling this before any
			// push leaves ColorStack null.
			GUI.color = ColorStack.Pop();
		}
	}

}
