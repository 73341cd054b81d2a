/*
 * Runs the options menu, where the player edits game, control and sound settings before returning
 * to the previous screen. Start reads the current values from NetGlob, keeps a backup copy and
 * lays out every panel, label, toggle and slider in a 480x320 virtual space. OnGUI draws the
 * controls and writes the edited values back into fields, and each Update pushes them to NetGlob
 * so volume and sensitivity changes apply at once. Accept or Escape sets a one-shot save flag that
 * _CheckSaveData writes to the store. Cancel restores the backups. Both paths fly the buttons out
 * and then load AWGame.ReturnScreenLevel asynchronously.
 */
using UnityEngine;
using System.Collections;
using ValleRa;

public class OptionsScreen : MonoBehaviour
{
    #region INTERFACE_VARS    
    public GUISkin customSkin = null;
    public Texture2D bg = null;
    public Texture2D acceptIcon = null;
    public Texture2D acceptIconHi = null;
    public Texture2D cancelIcon = null;
    public Texture2D cancelIconHi = null;
    public Texture2D sliderThumIcon = null;
    public Texture2D sliderThumIconHi = null;
    public Texture2D whiteTexture = null;
    public Texture2D restoreIcon = null;
    public Texture2D restoreIconHi = null;
    public Texture2D reviewIcon = null;
    public Texture2D reviewIconHi = null;
    public Texture2D checkBoxIcon = null;
    public Texture2D checkBoxIconHi = null;
    public Texture2D checkBoxShareRepayIcon = null;
    public Texture2D checkBoxShareRepayIconHi = null;
    public static GUIStyle TextStyle = null; 

	private ImageExpButton acceptButton = null;
	private ImageExpButton cancelButton = null;
    private MenuCheckBox gameYearLimitToggle = null;
    private MenuCheckBox gameFullListToggle = null;
	private MenuSlider soundVolumeSlider = null;
	private MenuSlider musicVolumeSlider = null;
	private MenuSlider gyroSensitivityPitchSlider = null;
	private MenuSlider gyroSensitivityRollSlider = null;
	private ImageExpButton restoreButton = null;
	private ReviewButton reviewButton = null;

	/* Relationship Sizes */
	private Rect bgRect;

	/* Scale Animation Values */
	private float flyOutTimer = 1.0f;

	/* General State Tracking */
	private bool showLoadingText = false;
	/// <summary>
	/// Set by FlyOutAllButtons. While true, Escape is ignored and flyOutTimer counts down toward
	/// the forced level load.
	/// </summary>
	private bool buttonFlyOut = false;
	/// <summary>
	/// Filled by _ReturnToLastScreen from AWGame.ReturnScreenLevel and read by the LoadLevel
	/// coroutine.
	/// </summary>
	private string nextLevel;
	/// <summary>
	/// Latches true once, so LoadLevel is started a single time. From then on, button updates and
	/// the option controls in OnGUI are skipped.
	/// </summary>
	private bool loading = false;

	/* Data Options */
	private bool disableYearLimit = false;
	private bool displayFullList = false;
    private bool showRudder = false;
	private float pitchScale = 0.0f;
	private float rollScale = 0.0f;
	private float soundVolume = 0.0f;
	private float musicVolume = 0.0f;
    private bool shareReplay = false;

	/// <summary>
	/// One-shot request that _CheckSaveData consumes on the next Update and then clears.
	/// </summary>
	private bool savePrefs = false;

	/* Data Backup */
	private bool origDisableYearLimit;
    /// <summary>
    /// Each orig* field is a snapshot taken in Start, and _RestoreData copies it back when the
    /// player cancels.
    /// </summary>
    private bool origDisplayFullList;
    private bool origShowRudder;
	private float origPitchScale;
	private float origRollScale;
	private float origSoundVolume;
	private float origMusicVolume;
    private bool origShareReplay;

	private Rect rectGameOptions;
	private Rect rectControlOptions;
	private Rect rectSoundOptions;

	private Rect gameYearLimitTextRect;
    private Rect gameFullListTextRect;

	private Rect gyroSensitivityPitchTextRect;
	private Rect gyroSensitivityRollTextRect;
	private Rect gyroSensitivityPitchSliderRect;
	private Rect gyroSensitivityRollSliderRect;

	private Rect soundVolumeTextRect;
	private Rect soundVolumeSliderRect;
	private Rect musicVolumeTextRect;
	private Rect musicVolumeSliderRect;

	private Rect showRudderTextRect;
	private MenuCheckBox showRudderToggle;

    private ShareReplayButton shareReplayToggle;
    #endregion

    #region PRIVATE_VARS
    /// <summary>
    /// Only created on non-tablet devices. While non-null, it is drawn on every OnGUI pass,
    /// including during loading.
    /// </summary>
    private HiredHands customMessage = null;
    private float loginTimer = 0;

    /// <summary>
    /// Created when the review button is pressed, updated in Update and drawn in OnGUI. It is
    /// dropped when focus returns during a level transition.
    /// </summary>
    private LoginScreen m_loginScreen;
    private static PerfSection s_perfSection;
    #endregion PRIVATE_VARS

    #region PRIVATE_METHODS
    /// <summary>
    /// When the application regains focus while AWGame still flags a level transition, the
    /// transition is ended by hand. Animation stops, the flag and any login screen are cleared,
    /// LevelTransition is told the level loaded, and the music loop is turned back on.
    /// </summary>
    private void _CheckEnableButtons(bool hasFocus)
    {
        if ( hasFocus && AWGame.IsLevelTransitionInProgress )
        {
            AWGame.TurnOffAnimation();
            AWGame.IsLevelTransitionInProgress = false;
            m_loginScreen = null;
            LevelTransition.OnLevelLoaded();
            MusicController.TurnOnLoop(1.0f);
        }
    }
    #endregion PRIVATE_METHODS

    #region UNITY_MESSAGES
    /// <summary>
    /// Only the pause edge is forwarded to AWGame. Resuming is handled through OnApplicationFocus.
    /// </summary>
    void OnApplicationPause(bool pause)
    {
        s_perfSection.Begin();
        if (pause)
        {
            AWGame.ApplicationPaused();
        }
        s_perfSection.End();
    }

    void OnApplicationFocus(bool focus)
    {
        s_perfSection.Begin();
        _CheckEnableButtons(focus);
        s_perfSection.End();
    }

    void Awake()
    {
        // Turns off Unity's layout pass, so OnGUI runs once per event. Every control must be
        // placed with explicit rects, and GUILayout calls cannot be used here.
        useGUILayout = false;
    }

	void Start()
	{
        s_perfSection.Begin();

        ReplayShare.Poll();

        BackgroundSprite.SetUp(NativeCommon.IsTablet);

        float moveSpriteCount = 36.0f;
        float moveSpriteSpeed = 7.2f;
        float bgWidth = 1300.0f;
        AWGame.SetUpMoveSprite(moveSpriteCount, moveSpriteSpeed, bgWidth, 1.0f, 10.0f);

        // All layout numbers below are in this 480x320 space. Panel and label rects are converted
        // with GetWidescreenRect, while toggle, slider and button positions are passed in virtual
        // units.
        float virtualScreenWidth = 480.0f; //(0,0) to (480,320)
		float virtualScreenHeight = 320.0f;
		bgRect = new Rect( 0, 0, Screen.width, Screen.height);

		float buttonSize = 64.0f;
		float sliderThumbSize = 32.0f;

        // The point (475,315) lies 5 units inside the right and bottom edges of the virtual
        // screen. The cancel button mirrors it at (5,315) with a lower-left anchor.
        acceptButton = new ImageExpButton(acceptIcon,
                                               acceptIconHi,
                                               buttonSize,
                                               buttonSize, 
											   TextAnchor.LowerRight,
                                                 new ExpButton.Position(475,
                                                                        315));
        cancelButton = new ImageExpButton(cancelIcon,
                                               cancelIconHi,
                                               buttonSize,
                                               buttonSize,
											   TextAnchor.LowerLeft,
                                                 new ExpButton.Position(5,
                                                                        315));

		acceptButton.Enable();
		cancelButton.Enable();


		float menuTextSpacer = 11.0f;
		float menuRowHeight = 34.0f;
		float sliderHeight = 16.0f;

		// All three panels start at 76 units tall, and the control panel gets one extra row for
		// the rudder toggle: 76 + 34 = 110.
		float soundOptionsHeight = 76.0f;
		float gameOptionsHeight = soundOptionsHeight;
		float controlOptionsHeight = soundOptionsHeight;
		controlOptionsHeight += menuRowHeight;

		// Worked example: bottomEdge = 76 + 76 + 110 + 10 = 272. topEdge = min(20, 0.5 * (320 -
		// 272) = 24) = 20. shareReplayTop = 19.
		float bottomEdge = soundOptionsHeight + gameOptionsHeight + controlOptionsHeight + 10f;
		float topEdge = Mathf.Min(20f, 0.5f * (320f - bottomEdge));
		float shareReplayTop = topEdge - 1f;

		float borderSpacing = 10.0f;

 
		/* Use active settings values for initialization */
		disableYearLimit = (NetGlob.GetValueForKey("DisableYearLimit") == 0)? false:true;
        displayFullList = (NetGlob.GetValueForKey("DisplayFullList") == 0) ? false : true;
		showRudder = NetGlob.Rudder;
		pitchScale = NetGlob.PitchScale;
		rollScale = NetGlob.RollScale;
		soundVolume = NetGlob.SoundVolume;
		musicVolume = NetGlob.MusicVolume;
        shareReplay = NetGlob.ShareReplay;

		// Taken after loading, so Cancel returns to the values that were active when the screen
		// opened.
		origDisableYearLimit = disableYearLimit;
        origDisplayFullList = displayFullList;
		origShowRudder = showRudder;
		origPitchScale = pitchScale;
		origRollScale = rollScale;
		origSoundVolume = soundVolume;
		origMusicVolume = musicVolume;
        origShareReplay = shareReplay;

		float leftEdge = 89;
        // With leftEdge 89, each panel is 480 - 178 = 302 wide and spans x 89 to 391.
        float width = virtualScreenWidth - (leftEdge * 2);

		float textLabelWidth = 100.0f;
		float textLeftEdge = leftEdge + 10.0f;

		// Worked example: textLeftEdge is 99, so sliderMenuSize = 302 - 99 - 5 - 20 = 178 and
		// sliderLeftEdge = 199. Each slider therefore spans x 199 to 377.
		float sliderMenuSize = width - textLeftEdge - 5.0f - 20.0f;
		float sliderLeftEdge = textLeftEdge + textLabelWidth;
		float sliderTopOffset = 2.0f;
		float toggleSize = menuRowHeight;
		float toggleTopEdge = -8f;
		// 480 - 89 - 10 - 34 - 6 = 341, so each 34-unit toggle spans x 341 to 375, inside the
		// panel's right edge at 391.
		float toggleLeftEdge = virtualScreenWidth - leftEdge - 10.0f - toggleSize - 6.0f;

		float gameOptionsTop = topEdge;
		// Panels are stacked with 5-unit gaps. Game spans 20 to 96, control starts at 101 and runs
		// 110 tall to 211, and sound starts at 216 and ends at 292.
		float controlOptionsTop = gameOptionsTop + gameOptionsHeight + 5.0f;
		float soundOptionsTop = controlOptionsTop + controlOptionsHeight + 5.0f;

		rectGameOptions = BackgroundSprite.GetWidescreenRect(new Rect(leftEdge, gameOptionsTop, width, gameOptionsHeight));
		rectControlOptions = BackgroundSprite.GetWidescreenRect(new Rect(leftEdge, controlOptionsTop, width, controlOptionsHeight));
		rectSoundOptions = BackgroundSprite.GetWidescreenRect(new Rect(leftEdge, soundOptionsTop, width, soundOptionsHeight));

		/* Setup our color sets */
		Color baseColor = new Color(0.0f, 0.40f, 00f, 1.0f);
		Color hiColor = new Color(0.0f, 1.0f, 00f, 1.0f);
		Color textGrey = new Color(1.0f, 1.0f, 1.0f, 0.5f);
		Color bkColor = new Color(0.32f, 0.32f, 0.32f, 1.0f);

        /* Setup the relationships of our option menu elements */
		float rectTextTop = gameOptionsTop + menuTextSpacer;
		// The game rows sit at 31 and 65. Each toggle is raised by toggleTopEdge (-8) to 23 and
		// 57, so the 34-high box straddles its label row.
		float rectFullListTop = rectTextTop + menuRowHeight;
        float gameOptionsTextWidth = textLabelWidth + 200.0f;

        gameYearLimitTextRect = BackgroundSprite.GetWidescreenRect(new Rect(textLeftEdge, rectTextTop, gameOptionsTextWidth, menuRowHeight));
		Rect toggleRect = new Rect(toggleLeftEdge, rectTextTop + toggleTopEdge, toggleSize, toggleSize);
        gameYearLimitToggle = new MenuCheckBox(checkBoxIcon, checkBoxIconHi, toggleRect);

		gameFullListTextRect = BackgroundSprite.GetWidescreenRect(new Rect(textLeftEdge, rectFullListTop, gameOptionsTextWidth, menuRowHeight));
		toggleRect = new Rect(toggleLeftEdge, rectFullListTop + toggleTopEdge, toggleSize, toggleSize);
		gameFullListToggle = new MenuCheckBox(checkBoxIcon, checkBoxIconHi, toggleRect);   

		/* Setup Volume Slider Elements */

		float rectVolumeTextTop = soundOptionsTop + menuTextSpacer;
		// Sound rows: the volume text is at 216 + 11 = 227 and the music text one row lower at
		// 261. Each slider sits 2 units below its label top.
		float rectMusicTextTop = rectVolumeTextTop + menuRowHeight;
		
		soundVolumeTextRect = BackgroundSprite.GetWidescreenRect(new Rect(textLeftEdge, rectVolumeTextTop, textLabelWidth, menuRowHeight));
        soundVolumeSliderRect = new Rect(sliderLeftEdge, rectVolumeTextTop + sliderTopOffset, sliderMenuSize, sliderHeight);
		// Volume sliders map to the range 0 to 1. The gyro sliders below use 0.5 to 1.5.
		soundVolumeSlider = new MenuSlider(sliderThumIcon,
			                                         sliderThumIconHi,
			                                         sliderThumbSize,
			                                         sliderThumbSize,
			                                         whiteTexture,
			                                         soundVolumeSliderRect,
			                                         2.0f,
			                                         0.0f,
			                                         1.0f,
			                                         textGrey,
			                                         bkColor,
			                                         baseColor,
			                                         hiColor);

		musicVolumeTextRect = BackgroundSprite.GetWidescreenRect(new Rect(textLeftEdge, rectMusicTextTop, textLabelWidth, menuRowHeight));
        musicVolumeSliderRect = new Rect(sliderLeftEdge, rectMusicTextTop + sliderTopOffset, sliderMenuSize, sliderHeight);
		musicVolumeSlider = new MenuSlider(sliderThumIcon,
			                                         sliderThumIconHi,
			                                         sliderThumbSize,
			                                         sliderThumbSize,
			                                         whiteTexture,
			                                         musicVolumeSliderRect,
			                                         2.0f,
			                                         0.0f,
			                                         1.0f,
			                                         textGrey,
			                                         bkColor,
			                                         baseColor,
			                                         hiColor);



		/* Setup Roll-Pitch Slider Elements */

		float rectRudderTop = controlOptionsTop + menuTextSpacer;
		// Control rows: rudder at 101 + 11 = 112, pitch at 146 and roll at 180. This third row is
		// why the control panel got the extra menuRowHeight.
		float rectPitchTop = rectRudderTop + menuRowHeight;
		float rectRollTop = rectPitchTop + menuRowHeight;

		gyroSensitivityPitchTextRect = BackgroundSprite.GetWidescreenRect(new Rect(textLeftEdge, rectPitchTop, textLabelWidth, menuRowHeight));
		gyroSensitivityPitchSliderRect = new Rect(sliderLeftEdge, rectPitchTop + sliderTopOffset, sliderMenuSize, sliderHeight);
		gyroSensitivityPitchSlider = new MenuSlider(sliderThumIcon,
													sliderThumIconHi,
													sliderThumbSize,
													sliderThumbSize,
													whiteTexture,
													gyroSensitivityPitchSliderRect,
													2.0f,
													0.5f,
													1.5f,
													textGrey,
													bkColor,
													baseColor,
													hiColor); 

		gyroSensitivityRollTextRect = BackgroundSprite.GetWidescreenRect(new Rect(textLeftEdge, rectRollTop, textLabelWidth, menuRowHeight));
		gyroSensitivityRollSliderRect = new Rect(sliderLeftEdge, rectRollTop + sliderTopOffset, sliderMenuSize, sliderHeight);
		gyroSensitivityRollSlider = new MenuSlider(sliderThumIcon,
													sliderThumIconHi,
													sliderThumbSize,
													sliderThumbSize,
													whiteTexture,
													gyroSensitivityRollSliderRect,
													2.0f,
													0.5f,
													1.5f,
													textGrey,
													bkColor,
													baseColor,
													hiColor);


		showRudderTextRect = BackgroundSprite.GetWidescreenRect(new Rect(textLeftEdge, rectRudderTop, gameOptionsTextWidth, menuRowHeight));
		toggleRect = new Rect(toggleLeftEdge, rectRudderTop + toggleTopEdge, toggleSize, toggleSize);
		showRudderToggle = new MenuCheckBox(checkBoxIcon, checkBoxIconHi, toggleRect);


        // The result only feeds reviewButton.SetState below.
        bool canRestore = (NativeCommon.OSVersion >= 500);
        float restoreZeroX = virtualScreenWidth - buttonSize - 10;
        float restoreZeroY = shareReplayTop;

        // The share-replay toggle exists only when the build allows it. Every later use
        // null-checks shareReplayToggle for this reason. Its position is x = 480 - 64 - 10 = 406,
        // y = 19, in the top-right corner.
        if (BuildConfig.AllowShareReplay)
        {
            shareReplayToggle = new ShareReplayButton(checkBoxShareRepayIcon,
                                                      checkBoxShareRepayIconHi,
                                                      buttonSize,
                                                      buttonSize,
                                                      TextAnchor.UpperLeft,
                                                      new ExpButton.Position(restoreZeroX, restoreZeroY));
            shareReplayToggle.Enable();
        }

        // The review button sits at (10,19) in the top-left corner, level with the share toggle.
        float restoreX = borderSpacing;
        float restoreY = shareReplayTop;

        /* Setup Button Elements */      

        float restoreButtonX = 0;
        // 0.5 * (320 - 64) = 128 centres the 64-unit restore button vertically at the left edge.
        float restoreButtonY = 0.5f * (virtualScreenHeight - buttonSize);
        restoreButton = new ImageExpButton(restoreIcon,
                                               restoreIconHi,
                                               buttonSize,
                                               buttonSize,
											   TextAnchor.UpperLeft,
                                                 new ExpButton.Position(restoreButtonX,
                                                                        restoreButtonY));

        reviewButton = new ReviewButton(reviewIcon,
                                               reviewIconHi,
                                               buttonSize,
                                               buttonSize,
											   TextAnchor.UpperLeft,
                                                 new ExpButton.Position(restoreX,
                                                                        restoreY));
        reviewButton.SetState(canRestore);

        restoreButton.Enable();
        reviewButton.Enable();

		// Fallback timer: about one second after fly-out, loading starts even if the buttons never
		// report being off screen.
		flyOutTimer = 1.0f;
		AWGame.TurnOffAnimation();

        if (!NativeCommon.IsTablet)
        {
            customMessage = new HiredHands();
        }

        s_perfSection.End();
    }

    /// <summary>
    /// Starts the exit sequence. The buttons animate away, buttonFlyOut arms the timer and blocks
    /// Escape, and showLoadingText makes OnGUI draw the loading screen.
    /// </summary>
    void FlyOutAllButtons()
    {
		acceptButton.FlyOut();
		cancelButton.FlyOut();
        restoreButton.FlyOut();
        reviewButton.FlyOut();
        if (shareReplayToggle != null)
        {
            shareReplayToggle.FlyOut();
        }
		buttonFlyOut = true;
        showLoadingText = true;
        AWGame.TurnOnAnimation();
    }

    /// <summary>
    /// Only the accept and cancel buttons decide this. Restore, review and share are not checked.
    /// </summary>
    bool AllButtonsOffScreen()
    {
        return acceptButton.IsOffScreen() && cancelButton.IsOffScreen();
    }

    void Update()
    {
        s_perfSection.Begin();

        ReplayShare.Poll();
        LevelSwitchToken.CheckForDone();

        // Escape behaves like Accept and saves. It is ignored once the exit has begun or while an
        // AWGame message is showing.
        if (Input.GetKeyUp(KeyCode.Escape) && !buttonFlyOut && !AWGame.IsMessageActive)
        {
            _ReturnToLastScreen(true);
        }

        // Runs every frame, so slider changes made in the previous OnGUI pass take effect
        // immediately, before anything is saved.
        _UpdateData();

        // Volumes at or below 0.01 count as silence. The loop gets 0 instead of 1.
        if (musicVolume > 0.01f)
        {
            MusicController.TurnOnLoop(1.0f);
        }
        else
        {
            MusicController.TurnOnLoop(0.0f);
        }

        // Placed after _UpdateData. An accept click made in OnGUI is written on the following
        // frame, and an Escape press in this frame is written right away.
        _CheckSaveData();

        // Loading waits until AWGame's button panel has stopped moving. It then starts when both
        // main buttons are off screen or the fallback timer has run out. The loading latch keeps
        // it to one coroutine.
        if (buttonFlyOut && !AWGame.IsButtonPanelMoving)
        {
            if ( AllButtonsOffScreen() || flyOutTimer <= 0.0f )
            {
                if (!loading)
                {
                    loading = true;
                    LevelTransition.Begin();
                    StartCoroutine(LoadLevel());
                }
            }
        }

        if (!loading)
        {
            if ( m_loginScreen != null )
            {
                m_loginScreen.Update();
            }
            acceptButton.Update();
			cancelButton.Update();
            restoreButton.Update();
            reviewButton.Update();
            if (shareReplayToggle != null)
            {
                shareReplayToggle.Update();
            }

            // Counts down only between fly-out and the start of loading. Once loading is set, the
            // timer freezes along with the button updates.
            if ( buttonFlyOut && flyOutTimer > 0.0f )
            {
                flyOutTimer -= Time.deltaTime;
            }
        }

        s_perfSection.End();
    }

    IEnumerator LoadLevel()
    {
        // Yielding the AsyncOperation keeps the coroutine alive until the scene has finished
        // loading.
        AsyncOperation async_load = Application.LoadLevelAsync(nextLevel);
        yield return async_load;
    }

    /// <summary>
    /// Unity3d onGUI callback. This is used to render our UI. 
    /// </summary>
    void OnGUI()
    {
        // The background is drawn on every pass, even after loading has started and the controls
        // are hidden.
        s_perfSection.Begin();

        /* Draw our background */
        GUI.DrawTexture(bgRect, bg, ScaleMode.StretchToFill, false);

        if (!loading)
        {
            // The skin is handed to AWGame as well as GUI.skin. Without a skin, the default box
            // and label styles are used.
            if (customSkin != null)
            {
                AWGame.SetCustomSkin(customSkin);
                GUI.skin = customSkin;
            }
            GUI.Box(rectGameOptions, string.Empty);
            GUI.Box(rectControlOptions, string.Empty);
            GUI.Box(rectSoundOptions, string.Empty);

            GUI.skin.label.alignment = TextAnchor.UpperLeft;

            GUI.Label(gameYearLimitTextRect, "Show later aircraft than current year");
            GUI.Label(gameFullListTextRect, "Show minor aircraft versions and skins");
            GUI.Label(musicVolumeTextRect, "Music volume");
            GUI.Label(soundVolumeTextRect, "Sound volume");
            GUI.Label(gyroSensitivityPitchTextRect, "Pitch sensitivity");
            GUI.Label(gyroSensitivityRollTextRect, "Roll sensitivity");
            GUI.Label(showRudderTextRect, "Show rudder control buttons");

            // Each Draw takes the current value and returns it, changed if the player interacted.
            // The year-limit and full-list flags are not pushed by _UpdateData; they only reach
            // the store through _CheckSaveData.
            displayFullList = gameFullListToggle.Draw(displayFullList);
            disableYearLimit = gameYearLimitToggle.Draw(disableYearLimit);
			soundVolume = soundVolumeSlider.Draw(soundVolume);
			musicVolume = musicVolumeSlider.Draw(musicVolume);
			pitchScale = gyroSensitivityPitchSlider.Draw(pitchScale);
			rollScale = gyroSensitivityRollSlider.Draw(rollScale);
			showRudder = showRudderToggle.Draw(showRudder);
            // If replay sharing is unavailable or the toggle was never built, shareReplay keeps
            // the value loaded in Start.
            if (ReplayShare.IsAvailable && shareReplayToggle != null)
            {
                shareReplay = shareReplayToggle.Draw(shareReplay);
            }

            // A press opens at most one login screen. Further presses are ignored until
            // m_loginScreen is cleared.
            if (reviewButton.HaveBeenPressed() && m_loginScreen == null)
            {
                m_loginScreen = new LoginScreen(0.6f);
            }

            // Accept keeps the edited values and requests a save. Cancel passes false, which
            // restores the backups and saves nothing.
            if ( acceptButton.Draw(true, false) )
            {
                _ReturnToLastScreen(true);
            }

            if ( cancelButton.Draw(true, false) )
            {
                _ReturnToLastScreen( false );
            }

            if ( m_loginScreen != null )
            {
                m_loginScreen.DoGUI();
            }
        }

        // Stays on from fly-out until the scene changes, covering the asynchronous load.
        if ( showLoadingText )
        {
            SpaceLoadingScreen.DoGUI(true);
        }

        if ( customMessage != null )
        {
            customMessage.DrawGUI();
        }

        s_perfSection.End();
    }
    
    /// <summary>
    /// Pushes the current option values to NetGlob.
    /// </summary>
    void _UpdateData()
    {
		// Called from Update every frame and from _RestoreData. NetGlob always mirrors the
		// on-screen values for these six settings.
		NetGlob.SoundVolume = soundVolume;
		NetGlob.MusicVolume = musicVolume; 
        NetGlob.PitchScale = pitchScale;
		NetGlob.RollScale = rollScale;
        NetGlob.Rudder = showRudder;
        NetGlob.ShareReplay = shareReplay;
    }

    /// <summary>
    /// Restores data from the origin state set in Start
    /// </summary>
    void _RestoreData()
    {
		// Copies every backup field back and then pushes the values to NetGlob right away. Volumes
		// and sensitivities that were applied live during editing revert at once.
		disableYearLimit = origDisableYearLimit;
        displayFullList = origDisplayFullList;
		soundVolume = origSoundVolume;
		musicVolume = origMusicVolume;
        pitchScale = origPitchScale;
        rollScale = origRollScale;
        showRudder = origShowRudder;
        shareReplay = origShareReplay;
        _UpdateData();
    }

    /// <summary>
    /// Save the values to the data store when requested
    /// </summary>
    void _CheckSaveData()
    {
        // Writes all eight settings under fixed keys: floats for the sliders and bools for the
        // toggles. PlayerPrefs.Save then flushes them to disk, and clearing the flag limits this
        // to one write per request.
        if ( savePrefs )
        {
            NetGlob.SaveFloatForKey("SoundVolume", soundVolume);	  
            NetGlob.SaveFloatForKey("MusicVolume", musicVolume);   
            NetGlob.SaveFloatForKey("SensitivityPitch", pitchScale);        
            NetGlob.SaveFloatForKey("SensitivityRoll", rollScale);    
            NetGlob.SaveBoolForKey( "Rudder", showRudder );    
            NetGlob.SaveBoolForKey("DisableYearLimit", disableYearLimit);   
            NetGlob.SaveBoolForKey("DisplayFullList", displayFullList);  
            NetGlob.SaveBoolForKey("ShareReplay", shareReplay);
			PlayerPrefs.Save();
            savePrefs = false;
        }
    }

    /// <summary>
    /// Starts the fly-out first, then records the return level and the save choice. On cancel,
    /// savePrefs is false, so the restored values stay in NetGlob only and nothing is written to
    /// the store.
    /// </summary>
    void _ReturnToLastScreen(bool SavePref)
    {
        FlyOutAllButtons();

        nextLevel = AWGame.ReturnScreenLevel;
        savePrefs = SavePref;
        if (!SavePref)
        {
            _RestoreData();
        }
    }

    #endregion UNITY_MESSAGES
}
