/*
 * Runs the aircraft detail screen: it builds the filtered aircraft list at start, lets the player
 * step left and right through it, draws a spec sheet for the selected aircraft, and turns the main
 * button into start, unlock or locked-info depending on whether the aircraft is playable. Update
 * drives network ticks, dialogs, button animation and the exit sequence, while OnGUI draws the
 * screen and reads button presses each frame. Leaving takes two steps: FlyOutAllButtons sets
 * menuClosed, then Update waits until the buttons are off screen or fadeout runs out, saves the
 * chosen aircraft once and loads menuClosedLevel asynchronously. attemptToSelectAircraft and
 * DisplayLockMessages keep the selected index, its details and aircraftPlayable in step.
 */
using UnityEngine;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;
using ValleRa;

public partial class DetailScreen : MonoBehaviour
{
    /// <summary>
    /// Alignments are kept as ints and cast back to TextAnchor in OnGUI, where the shared hsStyle
    /// is switched to left for the previous arrow and to right for the next arrow.
    /// </summary>
    private const int backHorzAlign = (int)TextAnchor.MiddleLeft;
    private const int nextHorzAlign = (int)TextAnchor.MiddleRight;

    /// <summary>
    /// Conversion factors turn the stored metric values (kg, N, W, m/s, m) into the pounds,
    /// pound-force, horsepower, knots and feet shown on the detail sheet.
    /// </summary>
    private const double KGtoLB = 2.204623;
    private const double NtoLBF = 0.224808924;
    private const double WtoHP = 0.001341022;
    private const double MStoKNOTS = 1.9438445;
    private const double MtoFEET = 3.280839895013123;

    public GUISkin customSkin;

    public Texture2D bg;
    public Texture2D startIcon;
    public Texture2D startIconHi;
    public Texture2D backIcon;
    public Texture2D backIconHi;
    public Texture2D buyIcon;
    public Texture2D buyIconHi;
    public Texture2D lockIcon;
    public Texture2D unlockIcon;
    public Texture2D unlockIconHi;
    public Texture2D leftIcon;
    public Texture2D leftIconHi;
    public Texture2D rightIcon;
    public Texture2D rightIconHi;
    public Texture2D whiteTexture;
    public Texture2D levelIcon;
    public Texture2D keyIcon;
    public Texture2D lockedIcon2;

    private ButtonController startButton;
    private ButtonController backButton;
    private ButtonController prevButton;
    private ButtonController nextButton;

    private Rect bgRect;
    private Rect infoRect;
    private Rect infoRect1;
    private Rect infoRect2;

    /// <summary>
    /// FlyOutAllButtons sets menuClosed and menuClosing together; menuClosed blocks further escape
    /// handling and starts the exit countdown, and menuClosing keeps the screen overlay enabled in
    /// OnGUI.
    /// </summary>
    private bool menuClosing;
    private bool menuClosed;
    /// <summary>
    /// Scene to load once the exit sequence finishes: MainScreen for back or escape, the game
    /// mode's start level for start.
    /// </summary>
    private string menuClosedLevel;

    /// <summary>
    /// One-shot guard: once set, the save and level load never run again, and OnGUI stops drawing
    /// the interactive parts.
    /// </summary>
    private bool bFadeOutComplete;
    /// <summary>
    /// pauseReturn and backupAircraftName record a pending aircraft choice, which
    /// SaveSelectedAircraft writes to settings at most once.
    /// </summary>
    private bool pauseReturn;
    private int selectedNum;
    private AircraftDetails selectedDetails;
    private string backupAircraftName;

    private bool aircraftPlayable;
    private GUIStyle hsStyle;
    /// <summary>
    /// Start sets this flag and DelayedStart clears it; Update calls DelayedStart once the start
    /// button has finished flying in.
    /// </summary>
    private bool delayedStartPending;
    /// <summary>
    /// True only when leaving to play; it makes the exit sequence fade the menu music as well.
    /// </summary>
    private bool loading;

    private HelpButton helpScreen;
    private MenuScreenCloseSlide menuScreenCloseSlide;

    private LockedDialogMessage lockedDialog;
    private ErrorMessage errorMessage;
    private LoadingMessage loadingMessage;
    private RewardVideoController rewardVideoController;
    private ServerMessages m_serverMessages;

    private static ProfileSection profileSection;

    /// <summary>
    /// Seconds left before the exit proceeds even if buttons are still moving; Update counts it
    /// down from 1 only while menuClosed, so the level change begins at most about one second after
    /// closing.
    /// </summary>
    private float fadeout = 1f;

    /// <summary>
    /// Tears down the ad state only when exiting is true and ads are active: it hides the banner,
    /// drops the reward video controller, completes any pending scene change and fades the music.
    /// OnApplicationFocus calls it with the focus flag whenever no ad is showing.
    /// </summary>
    void DoExitGame(bool exiting)
    {
        if (exiting && ValleRa.GameState.AdsActive)
        {
            ValleRa.GameState.HideBanner();
            ValleRa.GameState.AdsActive = false;
            rewardVideoController = null;
            ValleRa.SceneChangeManager.CompletePending();
            ValleRa.LevelMusic.FadeOutCurrentMusic(1f);
        }
    }

    /// <summary>
    /// On pause the config and any remembered aircraft choice are written out; if an ad is showing,
    /// its controller is refreshed on both pause and resume.
    /// </summary>
    void OnApplicationPause(bool pause)
    {
        profileSection.Begin();

        if (pause)
        {
            ValleRa.GameState.SaveConfigIfChanged();
            SaveSelectedAircraft();
        }
        if (ValleRa.GameState.AdsShowing && rewardVideoController != null)
        {
            rewardVideoController.Refresh();
        }
        profileSection.End();
    }

    /// <summary>
    /// While an ad is showing, focus changes only refresh the reward video controller; otherwise
    /// regaining focus (focus true) runs the ad teardown in DoExitGame.
    /// </summary>
    void OnApplicationFocus(bool focus)
    {
        profileSection.Begin();

        if (ValleRa.GameState.AdsShowing)
        {
            if (rewardVideoController != null)
            {
                rewardVideoController.Refresh();
            }
        }
        else
        {
            DoExitGame(focus);
        }
        profileSection.End();
    }

    void Awake()
    {
        // Turns off Unity's layout pass for this component's OnGUI; every control here is placed
        // with explicit Rects.
        useGUILayout = false;
    }

    void Start()
    {
        profileSection.Begin();

        ValleRa.AppServices.TickNetwork();
        delayedStartPending = true;
        // GuiScale is configured before SetupInfoRects and the button layout below, which go
        // through it.
        GuiScale.Configure(PlayerProfile.WarGraphicsMode);

        float pixelWidth = 36f;
        float pixelHeight = 7.2f;
        float logicalWidth = 1300f;
        ValleRa.GameState.SetPixelsToUnits(pixelWidth, pixelHeight, logicalWidth, 1f, 10f);

        float buttonSpace = 320.0f;
        float buttonSize = 64f;

        bgRect = new Rect(0, 0, Screen.width, Screen.height);

        // Scroll arrows sit at half of buttonSpace, 0.5 × 320 = 160 logical units down.
        float scrollButtonY = 0.5f * buttonSpace;
        SetupInfoRects();

        float startX = 475f;
        float startY = 315f;
        float backX = 5f;
        float backY = 315f;
        float prevX = 0f;
        float prevY = scrollButtonY;
        // The next arrow is placed at the display width and anchored MiddleRight; the previous
        // arrow mirrors it at x 0, anchored MiddleLeft.
        float nextX = GuiScale.DisplayWidth();
        float nextY = scrollButtonY;

        startButton = new ButtonController(startIcon, startIconHi, buttonSize, buttonSize, TextAnchor.LowerRight,
            new MenuLayout.Point(startX, startY));
        backButton = new ButtonController(backIcon, backIconHi, buttonSize, buttonSize, TextAnchor.LowerLeft,
            new MenuLayout.Point(backX, backY));

        prevButton = new ButtonController(leftIcon, leftIconHi, buttonSize, buttonSize, TextAnchor.MiddleLeft,
            new MenuLayout.Point(prevX, prevY));
        nextButton = new ButtonController(rightIcon, rightIconHi, buttonSize, buttonSize, TextAnchor.MiddleRight,
            new MenuLayout.Point(nextX, nextY));

        bool showAll = ValleRa.Settings.GetBool("DisplayFullList");
        bool ignoreYearLimit = ValleRa.Settings.GetBool("DisableYearLimit");
        int limitYear = PlayerProfile.CurrentYear;
        // The setting, professional mode or a logged-in profile lifts the year cap; otherwise the
        // profile's current year is passed as the limit.
        if (ignoreYearLimit || GlobalVariables.IsProfessionalMode() || PlayerProfile.IsLogged())
        {
            limitYear = -1; //Don't bother with year filter
        }
        ListOfPlanes.UpdateAircraftDetailLists(limitYear, showAll, 0);

        helpScreen = new HelpButton(whiteTexture, levelIcon, keyIcon, null, null, true, null);

        // The saved index is checked against the freshly built list; attemptToSelectAircraft
        // ignores -1, which leaves selectedDetails null, so OnGUI draws neither the sheet nor the
        // start button.
        selectedNum = ListOfPlanes.ValidateAircraftIndex(Settings.PlayerAircraftIndex);
        attemptToSelectAircraft();
        aircraftPlayable = PlayerProfile.IsAircraftPlayable(selectedDetails);

        // Buttons fly in from off screen, and fadeout is reset so the exit countdown starts full.
        FlyOnAllButtons();
        fadeout = 1.0f;

        ValleRa.GameState.HideBanner();
        ValleRa.GameState.ReturnScreenLevel = "DetailScreen";

        if (!PlayerProfile.WarGraphicsMode)
        {
            // Server messages are created only outside war graphics mode; OnGUI skips them when
            // null.
            m_serverMessages = new ServerMessages();
        }

        profileSection.End();
    }

    /// <summary>
    /// Runs once, from Update, after the start button has settled in place; clearing the flag first
    /// stops it from repeating.
    /// </summary>
    void DelayedStart()
    {
        delayedStartPending = false;
        LevelMusic.PlayLevelMusic("MenuMusic");

        UnityEngine.Resources.UnloadUnusedAssets();
    }

    void FlyOnAllButtons()
    {
        startButton.FlyOn();
        backButton.FlyOn();
        prevButton.FlyOn();
        nextButton.FlyOn();

        helpScreen.FlyOn();
    }

    /// <summary>
    /// Starts the exit: flies every button off and sets both close flags. Update then waits for
    /// AllButtonsOffScreen or the fadeout before loading menuClosedLevel, which each caller sets
    /// right after this call.
    /// </summary>
    void FlyOutAllButtons()
    {
        startButton.FlyOff();
        backButton.FlyOff();
        prevButton.FlyOff();
        nextButton.FlyOff();

        helpScreen.FlyOff();

        menuClosed = true;
        menuClosing = true;
        ValleRa.GameState.BeginMenuSlide();
    }

    /// <summary>
    /// Snapping the arrows off screen before flying them on replays their entry animation on each
    /// aircraft change.
    /// </summary>
    void FlyInScrollButtons()
    {
        prevButton.MoveOffScreenInstantly();
        prevButton.FlyOn();
        nextButton.MoveOffScreenInstantly();
        nextButton.FlyOn();
    }

    /// <summary>
    /// The help button is not checked, so the exit waits only for the four screen buttons.
    /// </summary>
    bool AllButtonsOffScreen()
    {
        return startButton.IsOffScreen() && prevButton.IsOffScreen()
            && nextButton.IsOffScreen() && backButton.IsOffScreen();
    }

    void Update()
    {
        // The escape key is sampled once at the top of the frame and acted on later only if no
        // error is shown and the menu is still open.
        bool escapeKey = Input.GetKeyUp(KeyCode.Escape);

        profileSection.Begin();

        ValleRa.AppServices.TickNetwork();
        ValleRa.NetCache.CheckPostingThreads();
        ValleRa.NetMsg.UpdateCommandQueue();

        if (rewardVideoController != null)
        {
            rewardVideoController.Update();
        }

        if (!ValleRa.InApp.IsUpdating())
        {
            string resultStr;
            // A result from the in-app service completes any pending scene change. If the selected
            // aircraft has a texture variant, the sheet is hidden and the selection, playability
            // and rects are rebuilt; otherwise the social media dialog is shown. In both cases ads
            // are marked active but not showing, and DoExitGame(true) then hides the banner and
            // resets that state.
            if (ValleRa.InApp.TryGetResult(out resultStr))
            {
                ValleRa.SceneChangeManager.CompletePending();
                if (selectedDetails != null && TextureVariants.HasTexFileVariant(selectedDetails.plane_name))
                {
                    TextureVariants.DisableModdedTexFileVariant();
                    ValleRa.GameState.SetDetailSheetVisible(false);
                    ValleRa.AircraftSelection.SelectByIndex(selectedNum);
                    DisplayLockMessages();
                    SetupInfoRects();
                }
                else
                {
                    TouchScreenKeyboardOSK.DialogMessageSocialMedia();
                }

                ValleRa.GameState.AdsActive = true;
                ValleRa.GameState.AdsShowing = false;
                DoExitGame(true);
                ScreenOverlay.Refresh();
            }
            TouchScreenKeyboardOSK.Update();

            // DelayedStart runs on the first frame the start button has finished flying in.
            if (delayedStartPending && startButton.IsInPlace())
            {
                DelayedStart();
            }

            // Escape first dismisses an open locked dialog; only when none is open does it start
            // the exit to MainScreen.
            if (errorMessage == null && !menuClosed && escapeKey)
            {
                if (lockedDialog != null)
                {
                    lockedDialog.Close();
                }
                else
                {
                    FlyOutAllButtons();
                    menuClosedLevel = "MainScreen";
                }
            }

            if (menuClosed)
            {
                // Proceeds when the buttons have left or fadeout has run out, whichever comes
                // first; bFadeOutComplete makes the save, sheet hiding and level load happen
                // exactly once.
                if (AllButtonsOffScreen() || fadeout <= 0.0f)
                {
                    if (!bFadeOutComplete)
                    {
                        bFadeOutComplete = true;
                        SaveSelectedAircraft();
                        ValleRa.GameState.SetDetailSheetVisible(false);
                        // When leaving to play, the music fade is called with 0 here; while
                        // waiting, it is called each frame with the shrinking fadeout value.
                        if (loading)
                        {
                            LevelMusic.FadeOutCurrentMusic(0f);
                        }
                        SceneChangeManager.BeginLevelChange();
                        StartCoroutine(LoadLevel());
                    }
                }
                else if (loading)
                {
                    LevelMusic.FadeOutCurrentMusic(fadeout);
                }
            }

            if (!bFadeOutComplete)
            {
                // A dialog's Update returns true once it has closed, and the dialog is then
                // dropped so OnGUI stops drawing it; closing the error also ends any reward video
                // flow and fades the music.
                if (lockedDialog != null && lockedDialog.Update())
                {
                    lockedDialog = null;
                }

                if (errorMessage != null && errorMessage.Update())
                {
                    errorMessage = null;
                    if (rewardVideoController != null)
                    {
                        rewardVideoController = null;
                        LevelMusic.FadeOutCurrentMusic(1f);
                    }
                }

                // Button animations advance only until the exit completes.
                startButton.Update();
                backButton.Update();
                prevButton.Update();
                nextButton.Update();
                helpScreen.Update();

                if (menuScreenCloseSlide != null)
                {
                    menuScreenCloseSlide.Update(Time.deltaTime);
                }

                // fadeout counts down only after the menu has closed, starting from 1.
                if (menuClosed && fadeout > 0.0f)
                {
                    fadeout -= Time.deltaTime;
                }
            }
        }
        profileSection.End();
    }

    IEnumerator LoadLevel()
    {
        // The level loads asynchronously, and the coroutine just waits for the operation to
        // finish.
        AsyncOperation async_load = Application.LoadLevelAsync(menuClosedLevel);
        yield return async_load;
    }

    void OnGUI()
    {
        profileSection.Begin();

        // The background is drawn every frame, even after bFadeOutComplete, so it stays behind the
        // close slide and the loading message.
        GUI.DrawTexture(bgRect, bg, ScaleMode.StretchToFill, false);

        if (!bFadeOutComplete)
        {
            if (customSkin != null)
            {
                ValleRa.GameState.SetupGUI(customSkin);
                GUI.skin = customSkin;
            }

            // hsStyle is built once on the first OnGUI call and then reused by both scroll arrows,
            // with its alignment changed before each one.
            if (hsStyle == null)
            {
                hsStyle = new GUIStyle();
                hsStyle.imagePosition = ImagePosition.ImageOnly;
                hsStyle.alignment = TextAnchor.MiddleLeft;
            }

            if (selectedDetails != null)
            {
                DisplayDetailSheet();

                // For a locked aircraft the start button becomes an unlock button when the unlock
                // rules allow it; otherwise it becomes a lock button that opens the locked-info
                // dialog, and its first flag is false while that dialog is already open.
                if (!aircraftPlayable)
                {
                    if (UnlockRules.IsUnlockedOrReadyToUnlock(selectedDetails))
                    {
                        if (startButton.perform(unlockIcon, unlockIconHi, true, false))
                        {
                            UnlockAircraft();
                        }
                    }
                    else if (startButton.perform(lockIcon, lockIcon, lockedDialog == null, false))
                    {
                        LockedAircraftInfo.Prepare(selectedDetails);
                        lockedDialog = LockedAircraftInfo.CreateDialog(selectedDetails);
                    }
                    DrawLockMessages();
                }
                else if (startButton.perform(true, false))
                {
                    // Starting play: the close slide is created before selectedDetails is cleared
                    // because its loading texture is taken from the selected aircraft; clearing it
                    // afterwards stops the sheet and start button from drawing on later frames.
                    FlyOutAllButtons();
                    CreateMenuScreenCloseSlide();
                    loadingMessage = new LoadingMessage();
                    selectedDetails = null;
                    menuClosedLevel = GameModes.GetStartLevel();
                    TouchScreenKeyboardOSK.Close();
                    loading = true;
                    // With the music volume at zero or below, the music is stopped at once.
                    if (Settings.MusicVolume <= 0f)
                    {
                        LevelMusic.StopMusic();
                    }
                }
            }

            // The shared style's alignment is set before each arrow, since both arrows use the
            // same GUIStyle instance.
            hsStyle.alignment = (TextAnchor)backHorzAlign;
            if (prevButton.perform(hsStyle, true, false))
            {
                GotoPreviousAircraft();
            }
            hsStyle.alignment = (TextAnchor)nextHorzAlign;
            if (nextButton.perform(hsStyle, true, false))
            {
                GotoNextAircraft();
            }
            if (backButton.perform(true, false))
            {
                FlyOutAllButtons();
                menuClosedLevel = "MainScreen";
            }

            // The help button receives the current details, which are null after start is pressed
            // or when no aircraft is selected.
            helpScreen.displayHelpButton(selectedDetails);

            if (rewardVideoController != null)
            {
                rewardVideoController.OnGuiDraw();
            }

            if (lockedDialog != null)
            {
                lockedDialog.OnGUI();
            }
        }

        // The close slide, overlay, server messages and game overlays are drawn even after the
        // exit completes.
        if (menuScreenCloseSlide != null)
        {
            menuScreenCloseSlide.OnGUI();
        }

        if (menuClosing)
        {
            ScreenOverlay.SetEnabled(true);
            // The loading message appears only after the close slide reports Closed; only the
            // start path creates loadingMessage and the slide, so back and escape never show it.
            if (loadingMessage != null && menuScreenCloseSlide != null && menuScreenCloseSlide.Closed)
            {
                loadingMessage.Show();
            }
        }

        if (m_serverMessages != null)
        {
            m_serverMessages.OnGUI();
        }

        ValleRa.GameState.DrawOverlays();

        profileSection.End();
    }

    private void CreateMenuScreenCloseSlide()
    {
        // The loading texture is stored on AppServices as well as handed to the slide.
        AppServices.ScreenshotTexture = LoadingScreen.GetLoadingScreenTexture(selectedDetails);
        menuScreenCloseSlide = new MenuScreenCloseSlide(AppServices.ScreenshotTexture, true);
    }

    /// <summary>
    /// Lays the sheet out as two columns: labels go in a padded copy of infoRect1 and values in a
    /// copy of infoRect2. Both step down one controlHeight per row, and infoIn.y is copied into
    /// infoOut.y so each value lines up with its label. The first row lands 1.5 rows below the top,
    /// since y gets half a row of margin and then a full step.
    /// </summary>
    void DisplayDetailSheet()
    {
        if (selectedDetails != null)
        {
            GUI.Box(infoRect, ValleRa.AircraftInfo.getDetailDescription(selectedDetails));

            float controlHeight = GuiScale.AutoAdjustSize(15f);
            float padding = GuiScale.PixelsToUnitHeight(5f);

            // The copies are moved, not the fields, so the columns start from the same place every
            // frame.
            Rect infoIn = new Rect(infoRect1.x, infoRect1.y, infoRect1.width, infoRect1.height);
            Rect infoOut = new Rect(infoRect2.x, infoRect2.y, infoRect2.width, infoRect2.height);

            infoIn.x += padding;
            infoIn.y += 0.5f * controlHeight;
            infoIn.width -= (2 * padding);

            infoOut.width -= padding;

            infoIn.y += controlHeight;
            GUI.Label(infoIn, "Crew:");
            infoOut.y = infoIn.y;
            GUI.Label(infoOut, selectedDetails.crew.ToString("0", CultureInfo.InvariantCulture));

            infoIn.y += controlHeight;
            GUI.Label(infoIn, "Empty weight:");
            infoOut.y = infoIn.y;
            // Weights are converted from kg to lb and rounded to 10; for example, 10,000 kg gives
            // 22,046.23 lb, shown as 22,050 lb.
            GUI.Label(infoOut, Round1000DisplayFeetL(selectedDetails.EmptyWeight() * KGtoLB) + " lb");

            infoIn.y += controlHeight;
            GUI.Label(infoIn, "Loaded weight:");
            // weight is kept for the wing loading row further down.
            double weight = selectedDetails.loaded_weight * KGtoLB;
            infoOut.y = infoIn.y;
            GUI.Label(infoOut, Round1000DisplayFeetL(weight) + " lb");

            // A null etable leads to the thrust and thrust-to-weight rows; otherwise the engine
            // table's power and the power-to-weight ratio are shown.
            if (selectedDetails.etable == null)
            {
                infoIn.y += controlHeight;
                GUI.Label(infoIn, "Total engine thrust:");
                infoOut.y = infoIn.y;
                // Variable-cycle engines list military (dry) and maximum (afterburner) thrust
                // separately.
                if (selectedDetails.variable_cycle)
                {
                    GUI.Label(infoOut, Round1000DisplayFeetL(selectedDetails.military_thrust * NtoLBF) + " lbf dry, " + Round1000DisplayFeetL(selectedDetails.max_thrust * NtoLBF) + " lbf AB");
                }
                else
                {
                    GUI.Label(infoOut, Round1000DisplayFeetL(selectedDetails.max_thrust * NtoLBF) + " lbf");
                }

                infoIn.y += controlHeight;
                GUI.Label(infoIn, "Thrust-to-weight ratio:");
                infoOut.y = infoIn.y;
                GUI.Label(infoOut, ValleRa.LoadoutText.ThrustWeightRatio(selectedDetails).ToString("0.00", CultureInfo.InvariantCulture)
                    + " at loaded weight");
            }
            else
            {
                infoIn.y += controlHeight;
                GUI.Label(infoIn, "Total engine power:");
                infoOut.y = infoIn.y;
                GUI.Label(infoOut, Round1000DisplayFeetL(selectedDetails.etable.maxPower * WtoHP) + " hp");

                infoIn.y += controlHeight;
                GUI.Label(infoIn, "Power-to-weight ratio:");
                infoOut.y = infoIn.y;
                GUI.Label(infoOut, ValleRa.LoadoutText.PowerWeightRatio(selectedDetails).ToString("0.00", CultureInfo.InvariantCulture)
                    + " hp/lb at loaded weight");
            }

            infoIn.y += controlHeight;
            GUI.Label(infoIn, "Max speed");
            infoOut.y = infoIn.y;
            // Top speed at height is given as a Mach number; the sea-level speed is converted from
            // m/s to knots and rounded to whole knots.
            GUI.Label(infoOut, "Mach " + selectedDetails.maxmach.ToString("0.00", CultureInfo.InvariantCulture)
                + " at height, " + (selectedDetails.maxspeedSL * MStoKNOTS).ToString("0", CultureInfo.InvariantCulture)
                + " kts SL");

            infoIn.y += controlHeight;
            GUI.Label(infoIn, "Ceiling:");
            infoOut.y = infoIn.y;
            // The ceiling is converted from metres to feet and rounded to 100; for example, 10,000
            // m is 32,808.4 ft, shown as 32,800 ft.
            GUI.Label(infoOut, FormatThousandsAlt(selectedDetails.ceiling * MtoFEET) + " ft");

            infoIn.y += controlHeight;
            GUI.Label(infoIn, "Max g-loading:");
            infoOut.y = infoIn.y;
            GUI.Label(infoOut, selectedDetails.loadfactLimit.ToString("0.00", CultureInfo.InvariantCulture) + " g's");

            infoIn.y += controlHeight;
            GUI.Label(infoIn, "Wing area:");
            // The area in m² is multiplied by the feet factor twice to get ft²; for example, 30 m²
            // becomes about 322.9, shown as 323.
            double wingArea = selectedDetails.wingarea * MtoFEET * MtoFEET;
            infoOut.y = infoIn.y;
            GUI.Label(infoOut, wingArea.ToString("0", CultureInfo.InvariantCulture) + " ft2");

            infoIn.y += controlHeight;
            GUI.Label(infoIn, "Wing loading:");
            infoOut.y = infoIn.y;
            // Wing loading divides the loaded weight in lb by that area; 22,046 lb over 322.9 ft²
            // gives 68.3.
            GUI.Label(infoOut, (weight / wingArea).ToString("0.0", CultureInfo.InvariantCulture)
                + " lb/ft2 at loaded weight");

            infoIn.y += controlHeight;
            GUI.Label(infoIn, "Guns:");
            infoOut.y = infoIn.y;
            GUI.Label(infoOut, ValleRa.LoadoutText.GetGunText(selectedDetails, 0));
            // A second gun type gets its own value row with no label.
            if (selectedDetails.getNumberOfGuns() > 1)
            {
                infoIn.y += controlHeight;
                infoOut.y = infoIn.y;
                GUI.Label(infoOut, ValleRa.LoadoutText.GetGunText(selectedDetails, 1));
            }

            int numHardpoints = selectedDetails.getNumberOfHardpoints();
            // startLoadNum tracks which loadout slot comes next. When a heat seeker is present it
            // takes slot 0 and the radar row shows slot 1; otherwise the heat row shows the none
            // text and the radar row uses slot 0.
            if (ValleRa.AircraftInfo.IsHeatSeekerUsed(selectedDetails))
            {
                int startLoadNum = 0;
                infoIn.y += controlHeight;
                GUI.Label(infoIn, "Heat-seeking missiles:");
                infoOut.y = infoIn.y;
                if (ValleRa.AircraftInfo.IsHeatSeekerPresent(selectedDetails))
                {
                    GUI.Label(infoOut, ValleRa.LoadoutText.GetLoadoutText(selectedDetails, startLoadNum));
                    startLoadNum++;
                }
                else
                {
                    GUI.Label(infoOut, ValleRa.LoadoutText.GetLoadoutText(null, 0));
                }

                infoIn.y += controlHeight;
                GUI.Label(infoIn, "Radar-guided missiles:");
                infoOut.y = infoIn.y;
                GUI.Label(infoOut, ValleRa.LoadoutText.GetLoadoutText(selectedDetails, startLoadNum));
                startLoadNum++;
                // Above two hardpoints, an extra unlabeled row shows the missile count for the
                // next slot.
                if (numHardpoints > 2)
                {
                    infoIn.y += controlHeight;
                    infoOut.y = infoIn.y;
                    GUI.Label(infoOut, ValleRa.LoadoutText.GetMissileCount(selectedDetails, startLoadNum));
                }
            }
            else
            {
                bool unguidedRocketsFound = false;

                bool anyUnguidedRockets = ValleRa.AircraftInfo.IsUnguidedRocketsUsed(selectedDetails);
                // The rockets row appears if rockets are in the loadout, the aircraft has a rocket
                // file, or it has at most one hardpoint; its value prefers the loadout text, then
                // the rocket count, then the none text.
                if (anyUnguidedRockets || selectedDetails.rocket_file != null || numHardpoints <= 1)
                {
                    unguidedRocketsFound = true;
                }
                if (unguidedRocketsFound)
                {
                    infoIn.y += controlHeight;
                    GUI.Label(infoIn, "Unguided rockets:");
                    infoOut.y = infoIn.y;
                    if (anyUnguidedRockets)
                        GUI.Label(infoOut, ValleRa.LoadoutText.GetLoadoutText(selectedDetails, 0) + "s");
                    else if (selectedDetails.rocket_file != null)
                        GUI.Label(infoOut, ValleRa.LoadoutText.GetRocketCount(selectedDetails) + "s");
                    else
                        GUI.Label(infoOut, ValleRa.LoadoutText.NoneText);
                }

                bool searchForMissiles = false;

                if (numHardpoints > 0)
                {
                    // indexNum advances for every missile file, whether it is a missile or not, so
                    // the index passed to GetMissileCount matches the file's position in
                    // missile_files. Each file that reads as a missile adds a row labelled by its
                    // type: anti-radiation, air-to-ground, or else air-to-air.
                    int indexNum = 0;
                    foreach (string missileFile in selectedDetails.missile_files)
                    {
                        WeaponData weaponData = FileRead.ReadMissile(missileFile);
                        if (weaponData != null && WeaponUtils.IsMissile(weaponData))
                        {
                            infoIn.y += controlHeight;
                            if (WeaponUtils.IsSEAD(weaponData))
                                GUI.Label(infoIn, "Anti-radiation missiles:");
                            else if (WeaponUtils.IsAGM(weaponData))
                                GUI.Label(infoIn, "Air-to-ground missiles:");
                            else
                                GUI.Label(infoIn, "Air-to-air missiles:");
                            infoOut.y = infoIn.y;
                            GUI.Label(infoOut, ValleRa.LoadoutText.GetMissileCount(selectedDetails, indexNum));

                            searchForMissiles = true;
                        }
                        indexNum++;
                    }
                }

                // When no missile row was drawn, a single air-to-ground row with the none text is
                // shown instead.
                if (!searchForMissiles)
                {
                    infoIn.y += controlHeight;
                    GUI.Label(infoIn, "Air-to-ground missiles:");
                    infoOut.y = infoIn.y;
                    GUI.Label(infoOut, ValleRa.LoadoutText.NoneText);
                }
            }

            infoIn.y += controlHeight;
            GUI.Label(infoIn, "Countermeasures:");
            infoOut.y = infoIn.y;
            GUI.Label(infoOut, ValleRa.LoadoutText.GetCMCount(selectedDetails));

            infoIn.y += controlHeight;
            GUI.Label(infoIn, "Mission Time:");
            infoOut.y = infoIn.y;
            GUI.Label(infoOut, ValleRa.TimeFormat.FormatTime(selectedDetails.MissionTime));
        }
    }

    /// <summary>
    /// Builds the three sheet rects in logical units before GuiScale.AdjustRect scales them. The
    /// usable width is 480 − 2 × 65 = 350; the label column takes 0.42 × 350 = 147 from x 65, and
    /// the value column takes the remaining 203 from x 212. All three start at y 5 + 32 = 37 with
    /// height 280.
    /// </summary>
    void SetupInfoRects()
    {
        float infoRect_w = 480f;
        float infoRect_fixed_h = 64f;
        float infoRect_var_h = 280f;

        float infoRect_left_margin = 65f;
        float infoRect_w_eff = infoRect_w - 2f * infoRect_left_margin;
        float infoRect_top_margin = 5f + 0.5f * infoRect_fixed_h;

        float infoRect_1_x = infoRect_left_margin;
        float infoRect_1_w = 0.42f * infoRect_w_eff;
        float infoRect_2_x = infoRect_left_margin + infoRect_1_w;
        float infoRect_2_w = infoRect_w_eff - infoRect_1_w;

        infoRect = GuiScale.AdjustRect(new Rect(infoRect_left_margin, infoRect_top_margin, infoRect_w_eff, infoRect_var_h));
        infoRect1 = GuiScale.AdjustRect(new Rect(infoRect_1_x, infoRect_top_margin, infoRect_1_w, infoRect_var_h));
        infoRect2 = GuiScale.AdjustRect(new Rect(infoRect_2_x, infoRect_top_margin, infoRect_2_w, infoRect_var_h));
    }

    /// <summary>
    /// Rounds to the nearest 10 and adds a thousands comma above 1000, with the remainder padded to
    /// three digits; for example, 12,345.6 becomes 12350 and then "12,350", while exactly 1000
    /// prints with no comma. Math.Round here uses its default round-half-to-even mode.
    /// </summary>
    string Round1000DisplayFeetL(double toRound)
    {
        double rounded = System.Math.Round(toRound * 0.1) * 10.0;
        if (rounded > 1000.0)
        {
            double flooredThousands = System.Math.Floor(rounded * 0.001);
            return flooredThousands.ToString("0", CultureInfo.InvariantCulture) + "," +
                (rounded - flooredThousands * 1000.0).ToString("000", CultureInfo.InvariantCulture);
        }
        else
        {
            return rounded.ToString("0", CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Works like Round1000DisplayFeetL but rounds to the nearest 100; for example, 50,049 rounds
    /// to 50000, floors to 50 thousands with remainder 0 padded to "000", and prints "50,000".
    /// </summary>
    string FormatThousandsAlt(double toRound)
    {
        double rounded = System.Math.Round(toRound * 0.01) * 100.0;
        if (rounded > 1000.0)
        {
            double flooredThousands = System.Math.Floor(rounded * 0.001);
            return flooredThousands.ToString("0", CultureInfo.InvariantCulture) + "," +
                (rounded - flooredThousands * 1000.0).ToString("000", CultureInfo.InvariantCulture);
        }
        else
        {
            return rounded.ToString("0", CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Does nothing when navigation returns the same index; otherwise it reloads the details,
    /// recomputes playability, replays the arrow fly-in and remembers the name for a later save.
    /// </summary>
    void switch_plane(int new_n)
    {
        if (new_n == selectedNum)
        {
            return;
        }

        selectedNum = new_n;

        attemptToSelectAircraft();
        DisplayLockMessages();
        FlyInScrollButtons();
        RememberSelectedAircraft();
    }

    void GotoNextAircraft()
    {
        switch_plane(ListOfPlanes.GetSelectedAircraftLeftToRight(selectedNum));
    }

    void GotoPreviousAircraft()
    {
        switch_plane(ListOfPlanes.GetSelectedAircraftRightToLeft(selectedNum));
    }

    /// <summary>
    /// Records the current aircraft name for SaveSelectedAircraft; with no details, the pending
    /// save is cancelled.
    /// </summary>
    void RememberSelectedAircraft()
    {
        if (selectedDetails != null)
        {
            pauseReturn = true;
            backupAircraftName = selectedDetails.plane_name;
        }
        else
        {
            pauseReturn = false;
            backupAircraftName = null;
        }
    }

    /// <summary>
    /// Writes the remembered name only if one is pending, then clears it, so repeated calls from
    /// pause and exit save at most once per change.
    /// </summary>
    void SaveSelectedAircraft()
    {
        if (pauseReturn && !string.IsNullOrEmpty(backupAircraftName))
        {
            Settings.SetStr("PlayerAircraft", backupAircraftName);
            Settings.Save();
        }
        backupAircraftName = null;
        pauseReturn = false;
    }

    /// <summary>
    /// An index of -1 leaves selectedDetails and the saved index unchanged.
    /// </summary>
    void attemptToSelectAircraft()
    {
        if (selectedNum != -1)
        {
            selectedDetails = ListOfPlanes.GetDetailsForAircraftIndex(selectedNum);
            Settings.PlayerAircraftIndex = selectedNum;
        }
    }

    void UnlockAircraft()
    {
        ValleRa.GameState.UnlockAircraft(selectedDetails.plane_name);
        DisplayLockMessages();
    }

    /// <summary>
    /// Refreshes aircraftPlayable for the current details, or sets it to false when there are none,
    /// and clears the start and back button highlights when details exist.
    /// </summary>
    void DisplayLockMessages()
    {
        bool playable = false;
        if (selectedDetails != null)
        {
            playable = PlayerProfile.IsAircraftPlayable(selectedDetails);
            startButton.clearHighlights();
            backButton.clearHighlights();
        }
        aircraftPlayable = playable;
    }
}

namespace ValleRa
{
    /// <summary>
    /// Shows an error alert as soon as it is constructed; Update returns true once the alert has
    /// closed, and DetailScreen then drops the object.
    /// </summary>
    public class ErrorMessage
    {
        public ErrorMessage(string Message)
        {
            UIViews.showMessage("Error", Message, "OK");
        }

        public bool Update()
        {
            return (UIViews.isAlertClosed());
        }

        public void OnGUI()
        {
        }
    }
}
