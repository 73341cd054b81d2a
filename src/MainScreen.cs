/*
 * Runs the main menu as a Unity MonoBehaviour: it shows one aircraft at a time in a 3D scene and
 * lets the player scroll the filtered aircraft list, unlock or claim the shown aircraft, or leave
 * for a mission, the detail screen or the options screen. Start builds the buttons, scene and
 * camera, then picks one of three opening slides. Update advances state each frame: readiness,
 * store results, dialogs, hiding buttons while dragging, and the exit that ends in a level load.
 * OnGUI draws everything and turns clicks into actions or flags that the next Update consumes. A
 * set of bool fields (menuReady, introPending, menuInteractive, fadeIn, isExiting, levelLoading)
 * decides which steps run, and the previous aircraft object is kept briefly so the camera helper
 * can place the new one beside it.
 */
using UnityEngine;
using ValleRa;
using ValleRa.Math;
using Quaternion = UnityEngine.Quaternion;
using static ValleRa.Coordinates;
using ValleRaEngine = ValleRa.Coordinates.ValleRaEngine;

public partial class MainScreen : MonoBehaviour {

    /// <summary>
    /// Resource names for Resources.Load; the two title textures are loaded only for the intro and
    /// are unloaded as soon as the opening slide reports it has finished.
    /// </summary>
    const string detailTexName = "blueprint";
    const string initTexName = "initscreen_mobile";
    const string titleTexName = "AndroidInit";
    const string titleTexName2 = "AndroidInit2";
    const string debriefTexName = "debrief_screen";

    /// <summary>
    /// A quarter turn in radians, used to yaw facing matrices and the light by plus or minus 90
    /// degrees.
    /// </summary>
    const double HalfPi = System.Math.PI / 2.0;
    
    public GUISkin customSkin;

    /// <summary>
    /// Textures assigned in the inspector. ownedShadow is stretched over the whole screen first in
    /// every OnGUI pass, and whiteTexture is both the black tint layer for locked aircraft and the
    /// texture handed to AppState and the campaign display.
    /// </summary>
    public Texture2D ownedShadow;
    public Texture2D startIcon;
    public Texture2D startIconHi;
    public Texture2D detailIcon;
    public Texture2D detailIconHi;
    public Texture2D leftIcon;
    public Texture2D leftIconHi;
    public Texture2D rightIcon;
    public Texture2D rightIconHi;
    public Texture2D optionsIcon;
    public Texture2D optionsIconHi;
    public Texture2D buyIcon;
    public Texture2D buyIconHi;
    public Texture2D lockIcon;
    public Texture2D unlockIcon;
    public Texture2D unlockIconHi;
    public Texture2D lockedIcon2;
    public Texture2D levelIcon;
    public Texture2D keyIcon;
    public Texture2D starIcon;
    public Texture2D starEmptyIcon;
    public Texture2D gradient;

    public Texture2D gcLeaderboardIcon;
    public Texture2D gcLeaderboardIconHi;
    public Texture2D gcAchievementsIcon;
    public Texture2D gcAchievementsIconHi;

    public Texture2D videoIcon;
    public Texture2D videoIconHi;
    public Texture2D rewardIcon;
    public Texture2D rewardIconHi;

    public Texture2D forwardCampIcon;
    public Texture2D forwardCampIconHi;

    public Texture2D whiteTexture;

    /// <summary>
    /// Loaded on demand and reused as the close-slide image when leaving for the detail or options
    /// screen.
    /// </summary>
    Texture2D bgTex;
    Texture2D titleTex;
    Texture2D titleTex2;
    Texture2D loadingScreenTex;

    ImageButton startButton;
    ImageButton detailButton;
    ImageButton leftButton;
    ImageButton rightButton;
    ImageButton optionsButton;
    ImageButton lockButton;
    GameServiceButton gcLeaderboardButton;
    GameServiceButton gcAchievementsButton;
    ImageButton videoButton;
    ImageButton forwardCampButton;

    /// <summary>
    /// bgRect is in screen pixels and fixed in Start; the two info rects are computed in reference
    /// units and scaled in CalculateInfoUIPos.
    /// </summary>
    Rect bgRect;
    Rect infoRect;
    Rect infoTextRect;

    /// <summary>
    /// True from Start until ShowButtons runs and again once an exit begins; while true the side
    /// buttons are not updated and the camera may auto-rotate.
    /// </summary>
    bool buttonsInactive;
    /// <summary>
    /// Set by HideButtons(true); it blocks back and menu key handling and starts the fadeTimer
    /// countdown that leads to loading nextLevel.
    /// </summary>
    bool isExiting = false;
    string nextLevel;
    /// <summary>
    /// Set just before Application.LoadLevel so the load is requested only once; it also stops most
    /// of OnGUI and the per-frame message and button handling.
    /// </summary>
    bool levelLoading;
    /// <summary>
    /// backupSaved and backupName hold the aircraft name recorded on the last selection until
    /// SaveBackup writes it to settings.
    /// </summary>
    bool backupSaved;
    /// <summary>
    /// Set in OnGUI when an arrow is clicked and consumed by the next Update, which scrolls and
    /// then clears both flags.
    /// </summary>
    bool goRightRequested;
    bool goLeftRequested;
    ObjectViewerCamera ovc;

    /// <summary>
    /// The shown aircraft, plus the previous one kept until SetCameraPosition has used its position
    /// to place the new aircraft.
    /// </summary>
    GameObject aircraftObject;
    GameObject oldAircraftObject;
    /// <summary>
    /// Seconds since the last selection fade started; set to -1 when the fade ends.
    /// </summary>
    float loadingTimer;
    AircraftInstance currentAircraftInstance;
    string backupName;

    /// <summary>
    /// True for fadeTime seconds after a selection; while true, scrolling is ignored, the start and
    /// detail buttons are not updated and the aircraft info is not drawn.
    /// </summary>
    bool fadeIn;
    /// <summary>
    /// Cached ownership of the shown aircraft; RefreshOwnership updates it and decides whether the
    /// start button starts a mission or acts as a lock or unlock button.
    /// </summary>
    bool owned;
    /// <summary>
    /// menuReady turns true in Update once OnGUI has counted more than four frames; menuInteractive
    /// turns true once the opening slide is gone, the fade is over and the start button is shown.
    /// </summary>
    bool menuReady;
    bool menuInteractive;
    /// <summary>
    /// Counted in OnGUI only while the menu is not ready; the first count also releases the input
    /// block set in Start.
    /// </summary>
    int frameCount = 0;
    GUIStyle arrowStyle;
    CampaignDisplay campaignDisplay;
    SceneController sceneController;
    GameObject aircraftLight;
    /// <summary>
    /// True from Start until OnMenuReady runs in the first frame the menu becomes interactive.
    /// </summary>
    bool introPending;
    /// <summary>
    /// Set when a mission starts so the music volume follows fadeTimer down during the exit.
    /// </summary>
    bool fadeMusicOnExit;
    /// <summary>
    /// True when Start muted the listener after a mission; RestoreAudio clears it and brings the
    /// volume back in the first Update that gets past its loading guard.
    /// </summary>
    bool audioMutedAtStart;

    MenuScreenOpenSlide menuOpenSlide;
    MenuScreenCloseSlide menuCloseSlide;
    MultiMessage multiMessage;
    ErrorMessage errorMessage;
    LoadingAnimation loadingAnimation;
    YearSelectDialog yearSelectDialog;
    RewardDialog rewardDialog;
    DialogBoxConfirmQuit mainMenuQuitConfirm;
    HelpMessages helpMessages;

    /// <summary>
    /// Button shown when the current multiMessage opens or is closed with the back key; it is
    /// dropped when the message finishes.
    /// </summary>
    ImageButton lockedButton;
    BusyOverlay busyOverlay;
    TrialBanner trialBanner;
    /// <summary>
    /// True while the owned aircraft is being dragged; the buttons stay hidden until the drag ends.
    /// </summary>
    bool buttonsHiddenForDrag;
    LockNoticeTimer lockNoticeTimer;
    bool canUnlock;
    bool bannerShown;
    bool startingMission;
    RewardRequest videoReward;
    /// <summary>
    /// freeUnlockAvailable is decided in OnMenuReady; showFreeUnlock turns it into a visible reward
    /// button through CheckFreeReward.
    /// </summary>
    bool freeUnlockAvailable;
    bool showFreeUnlock;
    RewardRequest rewardedUnlock;

    /// <summary>
    /// Shared by all instances; each Unity callback wraps its work in Begin and End.
    /// </summary>
    static SectionTimer frameSection;
    /// <summary>
    /// The year limit last passed to AircraftList.Filter, -1 when unlimited, so RefreshHiddenPlanes
    /// can tell when the filter is stale.
    /// </summary>
    static int appliedYearLimit;

    /// <summary>
    /// Counts down from 1 while exiting; the exit may proceed at zero even if the buttons have not
    /// finished hiding, and the value doubles as the music volume when fading.
    /// </summary>
    float fadeTimer = 1.0f;
    /// <summary>
    /// -1 means no aircraft selected, in which case LoadSelectedAircraft does nothing.
    /// </summary>
    int selectedIndex = -1;
    /// <summary>
    /// Length of the selection fade in seconds.
    /// </summary>
    float fadeTime = 0.5f;

    /// <summary>
    /// Static copy of PlayerData.HasFreeReward taken in Start and cleared when the reward is
    /// claimed.
    /// </summary>
    static bool freeRewardAvailable = false;

    /// <summary>
    /// Tears down the busy state after an overlay such as an ad or store dialog: it acts only when
    /// resuming and an overlay is marked active, so repeated focus events do nothing after the
    /// first.
    /// </summary>
    void RestoreAfterOverlay(bool resume)
    {
        if (resume && AppState.OverlayActive)
        {
            AppState.HideLoadingIndicator();
            AppState.OverlayActive = false;
            busyOverlay = null;
            InputBlocker.Unblock();

            // When Start muted audio after a mission, the volume is left to RestoreAudio instead.
            if (!audioMutedAtStart)
            {
                AudioListener.volume = 1.0f;
                MusicPlayer.SetVolume(1.0f);
            }

            if (!AppState.IsBusy)
            {
                // Setting the flag first makes RemoveBannerIfShown remove the banner even if this
                // screen did not show it.
                bannerShown = true;
                RemoveBannerIfShown();
            }
        }
    }

    /// <summary>
    /// Saves the pending aircraft choice when the app is paused, but only after the intro has
    /// finished and the menu is ready.
    /// </summary>
    private void OnApplicationPause(bool pause)
    {
        frameSection.Begin();

        if ((menuReady) && (!introPending))
        {
            if (pause)
            {
                AppState.OnPause();
                SaveBackup();
            }
            // An ad still in progress restarts the busy overlay so it keeps covering the screen
            // after the pause.
            if ((AppState.WaitingForAd) && (busyOverlay != null))
            {
                busyOverlay.Restart();
            }
        }

        frameSection.End();
    }

    /// <summary>
    /// On regaining or losing focus, a pending ad keeps its overlay; otherwise RestoreAfterOverlay
    /// clears the overlay, which it does only when focus is true.
    /// </summary>
    void OnApplicationFocus(bool focus)
    {
        frameSection.Begin();

        if ((menuReady) && (!introPending))
        {
            if (AppState.WaitingForAd)
            {
                if (busyOverlay != null)
                {
                    busyOverlay.Restart();
                }
            }
            else
            {
                RestoreAfterOverlay(focus);
            }
        }

        frameSection.End();
    }

    void Awake()
    {
        // All GUI here uses explicit rects, so disabling GUILayout makes Unity skip the layout
        // event for OnGUI.
        this.useGUILayout = false;
    }

    void OnEnable()
    {
    }
    void OnDisable()
    {
    }

    // Use this for initialization
    void Start()
    {
        // Sets up layout, camera, scene, selected aircraft and the opening slide; the work sits in
        // a try block with an empty catch, so frameSection.End still runs if any step throws.
        frameSection.Begin();

        freeUnlockAvailable = false;
        showFreeUnlock = false;
        videoReward = new RewardRequest();
        rewardedUnlock = new RewardRequest();
        freeRewardAvailable = PlayerData.HasFreeReward();

        // Coming back from a mission starts silent; RestoreAudio undoes this in Update.
        audioMutedAtStart = false;
        if (MenuState.ReturningFromMission)
        {
            audioMutedAtStart = true;
            AudioListener.volume = 0.0f;
        }

        try
        {
            Screen.sleepTimeout = SleepTimeout.NeverSleep;

            // Input stays blocked until the first OnGUI pass unblocks it.
            InputBlocker.Block();
            MenuState.Refresh();

            if (StoreConfig.Enabled)
            {
                Store.CheckPurchases();
            }

            introPending = true;

            ScreenLayout.Setup(PlayerData.IsFullVersion);

            float dist = 36.0f;
            float height = 7.2f;
            float maxDist = 1300.0f;
            AppState.InitCamera(dist, height, maxDist, 1.0f, 10.0f);

            if (whiteTexture != null)
            {
                AppState.WhiteTexture = whiteTexture;
            }

            aircraftLight = GameObject.Find("Directional light");

            // Button positions below are in a 480 by 320 reference layout, not screen pixels: the
            // start button anchors its lower right corner at (470, 315), the detail button its
            // lower left at (10, 315), and the lock icon is centred at (240, 160).
            float screenWidth = 480.0f;
            float screenHeight = 320.0f;

            float buttonWidth = 64.0f;
            float separation = 5.0f;

            bgRect = new Rect(0, 0, UnityEngine.Screen.width, UnityEngine.Screen.height);

            float cx = 0.5f * screenWidth; // Center in x axis
            float cy = 0.5f * screenHeight; // Center in y axis

            float startButtonX = 475.0f - separation;
            float startButtonY = 315.0f;

            float detailButtonX = 5.0f + separation;
            float detailButtonY = 315.0f;

            float leftButtonX = 0.0f;
            float leftButtonY = cy;

            float rightButtonX = ScreenLayout.GetRightEdge();
            float rightButtonY = cy;

            float optionsButtonX = screenWidth;
            float optionsButtonY = 0;

            // The forward-camp button is half size, 32 units; its centre-left anchor lands at x =
            // 5 + 40 + 120 + 5 = 170 and y = 5 + 16 = 21.
            float forwardCampButtonWidth = 0.5f * buttonWidth;
            float achievementsButtonX = screenWidth - buttonWidth;
            float leaderboardButtonX = achievementsButtonX - buttonWidth;
            float forwardCampButtonX = 5.0f + 1.25f * forwardCampButtonWidth + 120.0f + 5.0f;
            float forwardCampButtonY = 5.0f + 0.5f * forwardCampButtonWidth;
            
            startButton = new ImageButton(startIcon, startIconHi, buttonWidth, buttonWidth, TextAnchor.LowerRight, new ValleRa.Layout.Point(startButtonX, startButtonY));
            detailButton = new ImageButton(detailIcon, detailIconHi, buttonWidth, buttonWidth, TextAnchor.LowerLeft, new ValleRa.Layout.Point(detailButtonX, detailButtonY));
            leftButton = new ImageButton(leftIcon, leftIconHi, buttonWidth, buttonWidth, TextAnchor.MiddleLeft, new ValleRa.Layout.Point(leftButtonX, leftButtonY));
            rightButton = new ImageButton(rightIcon, rightIconHi, buttonWidth, buttonWidth, TextAnchor.MiddleRight, new ValleRa.Layout.Point(rightButtonX, rightButtonY));
            optionsButton = new ImageButton(optionsIcon, optionsIconHi, buttonWidth, buttonWidth, TextAnchor.UpperRight, new ValleRa.Layout.Point(optionsButtonX, optionsButtonY));
            lockButton = new ImageButton(lockedIcon2, null, buttonWidth, buttonWidth, TextAnchor.MiddleCenter, new ValleRa.Layout.Point(cx, cy));

            gcLeaderboardButton = new GameServiceButton(gcLeaderboardIcon, gcLeaderboardIconHi, buttonWidth, buttonWidth, TextAnchor.UpperRight, new ValleRa.Layout.Point(leaderboardButtonX, 0));
            gcAchievementsButton = new GameServiceButton(gcAchievementsIcon, gcAchievementsIconHi, buttonWidth, buttonWidth, TextAnchor.UpperRight, new ValleRa.Layout.Point(achievementsButtonX, 0));
            // Top-right buttons sit in 64-unit steps leftward from the right edge: achievements at
            // 416, leaderboard at 352, video at 288.
            float videoButtonX = leaderboardButtonX - buttonWidth;
            videoButton = new ImageButton(videoIcon, videoIconHi, buttonWidth, buttonWidth, TextAnchor.UpperRight, new ValleRa.Layout.Point(videoButtonX, 0));
            gcAchievementsButton.SetAchievements(true);

            forwardCampButton = new ImageButton(forwardCampIcon, forwardCampIconHi, forwardCampButtonWidth, forwardCampButtonWidth, TextAnchor.MiddleLeft, new ValleRa.Layout.Point(forwardCampButtonX, forwardCampButtonY));

            // The info rects depend on ScreenLayout, which was set up just above;
            // RefreshHiddenPlanes repeats both steps when the version changes.
            CalculateInfoUIPos();

            campaignDisplay = new CampaignDisplay(whiteTexture, levelIcon, keyIcon, starIcon, starEmptyIcon, false, gradient);

            // Keeps the side buttons idle until Update decides the menu is ready.
            buttonsInactive = true;

            MenuState.PendingScreen = null;
            MenuState.SkipIntro = false;
            MenuState.MenuVisited = true;

            fadeTimer = 1.0f;

            sceneController = new MainMenuSceneController();
            sceneController.Init();
            sceneController.Setup(Settings.MenuEnvironment, Settings.MenuWeather);

            Camera cam = Camera.main;
            // The main camera is expected to carry an ObjectViewerCamera; later steps dereference
            // ovc without checks.
            ovc = (ObjectViewerCamera)cam.GetComponent("ObjectViewerCamera");
            ovc.SetScene(sceneController);

            ovc.autoRotate = true;
            // The filter runs before the saved index is clamped so the index fits the filtered
            // list.
            ApplyYearFilter();
            selectedIndex = AircraftList.ClampIndex(Settings.SelectedAircraft);
            LoadSelectedAircraft();

            owned = PlayerData.IsOwned(currentAircraftInstance);
            ovc.ResetView();

            ovc.showLocked = true;

            // With no previous aircraft object this places the camera two units to the aircraft's
            // left and points it at the aircraft.
            SetCameraPosition(false, false);
            SetDirectionalLight();

            fadeIn = true;
            loadingTimer = 0;

            helpMessages = new HelpMessages();
            lockNoticeTimer = new LockNoticeTimer();

            bool introShown = false;

            // Three opening modes: the first intro loads the title textures and silences music
            // while the flyby plays; a return from a mission slides open from the mission's
            // texture; any other entry uses the blueprint background and sets music by the volume
            // setting.
            if (MenuState.ShowIntro)
            {
                menuOpenSlide = new MenuScreenOpenSlide((Texture2D)Resources.Load(initTexName));
                titleTex = (Texture2D)Resources.Load(titleTexName);
                titleTex2 = (Texture2D)Resources.Load(titleTexName2);

                MenuState.ShowIntro = false;

                FlybySoundVolume();
                MusicPlayer.SetVolume(0.0f);
                introShown = true;
            }
            else if (MenuState.ReturningFromMission)
            {
                menuOpenSlide = new MenuScreenOpenSlide(MenuState.ReturnTexture);

                MenuState.ReturnTexture = null;
                MenuState.ReturningFromMission = false;
                MusicPlayer.SetVolume(0.0f);
            }
            else
            {
                bgTex = (Texture2D)Resources.Load(detailTexName);
                menuOpenSlide = new MenuScreenOpenSlide(bgTex);

                if (Settings.MusicVolume > 0.01f)
                {
                    MusicPlayer.SetVolume(1.0f);
                }
                else
                {
                    MusicPlayer.SetVolume(0.0f);
                }
            }

            // The lock icon starts hidden instead of animating in.
            lockButton.HideImmediately();

            AppState.ReturnScreenLevel = "MainScreen";

            // Each campaign year's message is shown once; ShowCampaignMessage records the year so
            // this test fails on later visits.
            if (PlayerData.CurrentYear != Settings.LastCampaignMessage)
            {
                ShowCampaignMessage(PlayerData.CurrentYear);
            }

            // A help message after the intro is tied to the forward-camp button, which Update
            // shows once the message opens.
            if (multiMessage == null && introShown)
            {
                multiMessage = helpMessages.CheckHelpMessage2();
                if (multiMessage != null)
                {
                    lockedButton = forwardCampButton;
                }
            }

            if (multiMessage == null)
            {
                multiMessage = helpMessages.CheckHelpMessage3();
            }

            // Trial versions set bannerShown so the first RemoveBannerIfShown call clears the ad
            // banner.
            if (!PlayerData.IsFullVersion)
            {
                bannerShown = true;
                trialBanner = new TrialBanner();
            }
        }
        catch
        {
        }

        frameSection.End();
    }

    /// <summary>
    /// Opens the campaign's message box if the campaign has one and records the current year both
    /// in Settings and as a persisted int, so the same year's message is not repeated.
    /// </summary>
    private void ShowCampaignMessage(int aCampaignNumber)
    {
        if (Campaigns.HasMessage(aCampaignNumber))
        {
            float messageWidth = 342.0f;
            float messageHeight = 120.0f;
            multiMessage = new MultiMessage(Campaigns.GetMessage(aCampaignNumber), messageWidth, messageHeight, 15.0f, Color.white, false);
            lockedButton = null;
            Settings.LastCampaignMessage = PlayerData.CurrentYear;
            Settings.SetInt("LastCampaignMessage", PlayerData.CurrentYear);
        }
    }


    /// <summary>
    /// Returns the current campaign year as the aircraft list limit, or -1 when the limit is
    /// switched off in settings, the campaign is complete or the player has unlimited access.
    /// </summary>
    int GetMaxYearLimit()
    {
        bool noYearLimit = Settings.GetBool("DisableYearLimit");
        int maxPossY = PlayerData.CurrentYear;

        if (noYearLimit || Campaigns.IsComplete() || PlayerData.IsUnlimited())
            maxPossY = -1;

        return maxPossY;
    }


    /// <summary>
    /// Rebuilds the filtered aircraft list, records the limit used and clears the purchase refresh
    /// flag, since the list now reflects current purchases.
    /// </summary>
    void ApplyYearFilter()
    {
        bool displayFull = Settings.GetBool("DisplayFullList");

        int maxPossibleYear = GetMaxYearLimit();
        AircraftList.Filter(maxPossibleYear, displayFull, 0);

        appliedYearLimit = maxPossibleYear;
        PurchaseState.NeedsRefresh = false;
    }

    /// <summary>
    /// Called when the store configuration changes: re-runs layout and, if purchases changed or the
    /// year limit no longer matches the applied one, refilters, refreshes ownership and shows the
    /// year's campaign message if not yet seen.
    /// </summary>
    void RefreshHiddenPlanes()
    {
        ScreenLayout.Setup(PlayerData.IsFullVersion);

        CalculateInfoUIPos();

        // Also recalculate data
        if ((PurchaseState.NeedsRefresh) || (appliedYearLimit != GetMaxYearLimit()))
        {
            ApplyYearFilter();
            RefreshOwnership();

            if ((!Campaigns.IsComplete()) && (PlayerData.CurrentYear != Settings.LastCampaignMessage))
            {
                ShowCampaignMessage(PlayerData.CurrentYear);
            }
        }
    }


    /// <summary>
    /// Moves the campaign to a new year clamped between the campaign's start year and one past its
    /// end year; nothing happens when no campaign is active or the clamped year equals the old one.
    /// </summary>
    void SetCampaignYear(int year)
    {
        if (Campaigns.Current != null)
        {
            int oldYear = PlayerData.CurrentYear;
            PlayerData.CurrentYear = Misc.Clamp<int>(Campaigns.Current.StartYear, Campaigns.Current.EndYear + 1, year);

            if (oldYear != PlayerData.CurrentYear)
            {
                PlayerData.YearChanged = true;
                ApplyYearFilter();

                // Going back in time may hide the shown aircraft, so the campaign's default
                // aircraft is selected and the camera and light reset for it.
                if (PlayerData.CurrentYear < oldYear)
                {
                    int index = AircraftList.IndexOf(Campaigns.Current.DefaultAircraft);
                    if (index != selectedIndex)
                    {
                        SelectAircraft(index);
                        SetCameraPosition(false, false);
                        SetDirectionalLight();
                        owned = PlayerData.IsOwned(currentAircraftInstance);
                    }
                }

                // Reaching the end reports the achievement and shows a completion box in place of
                // the year's message.
                if (Campaigns.IsComplete())
                {
                    Achievements.ReportCampaignComplete();
                    float messageWidth = 342.0f;
                    multiMessage = new MultiMessage("You've finished the " + Campaigns.Current.Name + " campaign!", messageWidth, 60.0f, 10.0f, Color.white, false);
                    lockedButton = null;
                }
                else
                {
                    ShowCampaignMessage(PlayerData.CurrentYear);
                }

                // The year change is saved at once and the forward-camp button is shown again.
                PlayerData.Save();
                forwardCampButton.Show();
            }
        }
    }

    /// <summary>
    /// Runs once, in the first frame the menu becomes interactive: it stops intro sounds, refreshes
    /// the scene, syncs the lock display and zoom, prepares the aircraft database and decides
    /// whether a free unlock is on offer.
    /// </summary>
    void OnMenuReady()
    {
        introPending = false;

        if (bgTex == null)
        {
            bgTex = (Texture2D)Resources.Load(detailTexName);
        }

        StopIntroSounds();
        sceneController.Refresh();

        ovc.showLocked = !owned;

        ovc.ResetZoom();

        AircraftDatabase.Prepare();

        RemoveBannerIfShown();

        if ((PlayerData.YearChanged) && (!AppState.PromptShown))
        {
            AppState.SetCanvasVisible(true);
            AppState.RefreshCanvas();
        }

        showFreeUnlock = false;

        // A free unlock is offered when a stored free reward exists, or when the campaign is
        // complete and the device is online, unless one was claimed this session.
        if (!Session.RewardClaimed)
        {
            freeUnlockAvailable = freeRewardAvailable || (Campaigns.IsComplete() && Connectivity.IsOnline());
        }

        // The canvas shown for a year change is hidden again before the menu continues.
        AppState.SetCanvasVisible(false);
    }

    /// <summary>
    /// Brings back every menu control and clears buttonsInactive so Update resumes updating the
    /// side controls.
    /// </summary>
    void ShowButtons()
    {
        startButton.Show();
        detailButton.Show();
        leftButton.SlideIn();
        rightButton.SlideIn();
        optionsButton.SlideIn();
        gcLeaderboardButton.SlideIn();
        gcAchievementsButton.SlideIn();
        videoButton.SlideIn();
        campaignDisplay.Show();
        forwardCampButton.SlideIn();

        buttonsInactive = false;
    }

    /// <summary>
    /// Hides every menu control; passing true also starts the exit by setting isExiting and
    /// buttonsInactive and clearing popups, after which Update loads nextLevel.
    /// </summary>
    void HideButtons(bool loadNewScreen)
    {
        startButton.Hide();
        detailButton.Hide();
        leftButton.Hide();
        rightButton.Hide();
        optionsButton.Hide();
        gcLeaderboardButton.Hide();
        gcAchievementsButton.Hide();
        videoButton.Hide();
        campaignDisplay.Hide();
        forwardCampButton.Hide();

        if (loadNewScreen)
        {
            isExiting = true;
            buttonsInactive = true;
            AppState.ClearPopups();
        }
    }

    /// <summary>
    /// Reset before sliding in again so the arrows replay their entry after each selection.
    /// </summary>
    void ResetArrowButtons()
    {
        leftButton.Reset();
        leftButton.SlideIn();
        rightButton.Reset();
        rightButton.SlideIn();
    }

    /// <summary>
    /// The exit waits on these four controls only; the other buttons are not checked.
    /// </summary>
    bool AreButtonsHidden()
    {
        return campaignDisplay.IsHidden() && leftButton.IsHidden() && rightButton.IsHidden() && optionsButton.IsHidden();
    }

    /// <summary>
    /// Per-frame logic; it returns before frameSection.Begin while data, reward service or
    /// localisation are not loaded, unless the app is busy, so Begin and End stay paired.
    /// </summary>
    void Update()
    {
        bool pressedBack = Input.GetKeyUp(KeyCode.Escape);
        bool pressedMenu = Input.GetKeyUp(KeyCode.Menu);

        if (!AppState.IsBusy)
        {
            if (!AircraftDatabase.IsLoaded() || !RewardService.IsReady() || !Localization.IsLoaded())
            {
                return;
            }
        }

        frameSection.Begin();

        MenuState.Refresh();

        // A store configuration change can alter ownership and filtering, so hidden aircraft are
        // recomputed.
        if (StoreConfig.ConsumeChanged())
        {
            RefreshHiddenPlanes();
        }

        GameServices.Update();

        if (busyOverlay != null)
        {
            busyOverlay.Update();
        }

        // Runs every frame but acts only once, on the first frame after a muted return from a
        // mission.
        RestoreAudio();

        // While the store is mid-transaction, all menu logic below is skipped for the frame.
        if (!Store.IsBusy())
        {
            string productId;
            if (menuReady && Store.TryGetCompleted(out productId))
            {
                bool showPrompt = false;

                InputBlocker.Unblock();

                // A purchase of the shown aircraft clears the purchase state, reports the unlock
                // and refreshes ownership and layout; any other completed transaction only removes
                // the banner.
                if ((currentAircraftInstance != null) && PurchaseState.IsPurchased(currentAircraftInstance.Name))
                {
                    showPrompt = false;
                    PurchaseState.Clear();
                    AppState.SetCanvasVisible(showPrompt);
                    Achievements.ReportAircraftUnlocked(selectedIndex);
                    RefreshOwnership();
                    CalculateInfoUIPos();
                }
                else
                {
                    Ads.RemoveBanner();
                }

                // Marking the overlay active just before RestoreAfterOverlay(true) makes sure its
                // guard passes, so input, audio and the busy overlay are released.
                AppState.OverlayActive = true;
                AppState.WaitingForAd = false;

                RestoreAfterOverlay(true);

                if (showPrompt)
                {
                    AppState.RefreshCanvas();
                }
                MenuOverlay.Reset();
            }

            AppState.Update();

            if (menuInteractive && !AppState.IsBusy)
            {
                Ads.ShowBanner();
            }

            // Example: with fadeTime 0.5 and a frame time of 0.016 s, the fade ends on the 32nd
            // frame, when loadingTimer reaches 0.512.
            if (fadeIn)
            {
                loadingTimer += Time.deltaTime;

                if (loadingTimer > fadeTime)
                {
                    loadingTimer = -1.0f;
                    fadeIn = false;

                    AppState.HideLoadingIndicator();
                }
            }

            // OnGUI counts frames until ready, so the buttons and menu music start after five
            // OnGUI passes have run.
            if ((menuOpenSlide != null) && (frameCount > 4) && (!menuReady))
            {
                menuReady = true;
                ShowButtons();
                sceneController.Refresh();
                MusicPlayer.Stop();
                MusicPlayer.Play("MenuMusic");
            }

            // Checked every frame once the opening slide is gone and the fade is over; OnMenuReady
            // runs only on the first pass because it clears introPending.
            if ((menuOpenSlide == null) && (!fadeIn) && startButton.IsShown())
            {
                Input.ResetInputAxes();
                ClearOldAircraft();

                if (introPending)
                {
                    OnMenuReady();
                }

                menuInteractive = true;

                if (owned)
                {
                    // The loading texture for an owned aircraft is fetched here so it is ready
                    // before a mission starts.
                    loadingScreenTex = LoadingScreen.GetLoadingScreenTexture(currentAircraftInstance);
                }
            }

            // Only one scroll per frame; left wins if both arrows were clicked, and both requests
            // are dropped afterwards.
            if (goLeftRequested)
            {
                ScrollLeft();
            }
            else if (goRightRequested)
            {
                ScrollRight();
            }

            goLeftRequested = false;
            goRightRequested = false;

            // A purchase picked up by the periodic check brings back the banner and refreshes
            // ownership and layout.
            if (menuReady && StoreConfig.Enabled && Store.CheckPurchases())
            {
                Ads.ShowBanner();
                RefreshOwnership();
                CalculateInfoUIPos();
            }

            // Keys are ignored while an error is shown, before the menu is ready or during an
            // exit.
            if ((errorMessage == null) && (menuReady) && (!isExiting))
            {
                // Back closes a closable message and shows its tied button; with no message and an
                // interactive menu it opens the quit confirmation over a busy overlay.
                if (pressedBack)
                {
                    if (multiMessage != null)
                    {
                        if (multiMessage.CanClose())
                        {
                            multiMessage.Close();
                            if (lockedButton != null)
                            {
                                lockedButton.Show();
                            }
                        }
                    }
                    else if ((menuInteractive) && (mainMenuQuitConfirm == null))
                    {
                        mainMenuQuitConfirm = new DialogBoxConfirmQuit();
                        AppState.SetCanvasVisible(false);
                        AppState.OverlayActive = true;

                        if (busyOverlay == null)
                        {
                            busyOverlay = new BusyOverlay(0.4f);
                        }
                    }
                }
                if (pressedMenu && menuInteractive)
                {
                    LaunchOptionsScreen();
                }
            }

            // The dialog returns -1 while open; 1 saves the pending aircraft and quits, any other
            // choice closes the overlay.
            if (mainMenuQuitConfirm != null)
            {
                int confirmOption = mainMenuQuitConfirm.Update();
                if (confirmOption != -1)
                {
                    mainMenuQuitConfirm = null;
                    if (confirmOption == 1)
                    {
                        SaveBackup();
                        AppState.QuitApplication(false);
                    }
                    else
                    {
                        AppState.OverlayActive = false;
                        if (busyOverlay != null)
                        {
                            busyOverlay.Close();
                            busyOverlay = null;
                        }
                    }
                }
            }

            if (ovc != null)
            {
                // Dragging the camera is allowed only when the menu is ready and no exit, message,
                // quit dialog or error is active; turning it back on also resets the zoom.
                bool wantsToCameraDrag = (menuReady && (!isExiting) && (multiMessage == null) && (mainMenuQuitConfirm == null) && (errorMessage == null));
                if (wantsToCameraDrag != ovc.dragEnabled)
                {
                    if (wantsToCameraDrag)
                    {
                        ovc.ResetZoom();
                    }
                    ovc.dragEnabled = wantsToCameraDrag;
                }
            }

            // Buttons hidden for a drag return when the user releases the camera.
            if (buttonsHiddenForDrag)
            {
                if (!ovc.isUserDragging)
                {
                    ShowButtons();
                    sceneController.Refresh();
                    buttonsHiddenForDrag = false;

                    AppState.HideLoadingIndicator();
                }
            }
            else if (menuReady && (multiMessage == null) && (!AppState.IsBusy))
            {
                // With no message open, the tied button from any earlier message is no longer
                // needed.
                lockedButton = null;

                if (owned)
                {
                    // Dragging an owned aircraft hides the buttons so the model is unobstructed.
                    if (menuInteractive && ovc.isUserDragging)
                    {
                        AppState.ClearPopups();
                        buttonsHiddenForDrag = true;
                        HideButtons(false);
                    }
                }
                else if (lockNoticeTimer.Elapsed(true))
                {
                    // For a locked aircraft, after the notice timer elapses, unlock progress is
                    // checked, which may reveal the forward-camp button, and the lock message is
                    // shown, with the start button tied to it when the aircraft can be unlocked.
                    if (LockMessages.CheckUnlockProgress(currentAircraftInstance))
                    {
                        forwardCampButton.Show();
                    }

                    multiMessage = LockMessages.GetLockMessage(currentAircraftInstance);

                    if ((multiMessage != null) && canUnlock)
                    {
                        lockedButton = startButton;
                        startButton.Show();
                    }
                }
            }

            // The exit waits until the app is not busy, then until the buttons are hidden or
            // fadeTimer reaches zero, and finally until any close slide has closed.
            if (isExiting && !AppState.IsBusy)
            {
                if (AreButtonsHidden() || (fadeTimer <= 0))
                {
                    if ((menuCloseSlide == null) || (menuCloseSlide.Closed))
                    {
                        // The backup is saved and the canvas hidden once, right before the new
                        // scene is requested.
                        if (!levelLoading)
                        {
                            levelLoading = true;
                            if (startingMission)
                            {
                                InputBlocker.Block();
                                startingMission = false;
                            }

                            SaveBackup();
                            AppState.SetCanvasVisible(false);

                            if (fadeMusicOnExit)
                            {
                                MusicPlayer.SetVolume(0.0f);
                            }

                            Application.LoadLevel(nextLevel);
                        }
                    }
                }
                else if (fadeMusicOnExit)
                {
                    // While buttons are still hiding, music volume tracks fadeTimer, for example
                    // 0.6 after 0.4 s.
                    MusicPlayer.SetVolume(fadeTimer);
                }
            }

            if (!levelLoading)
            {
                if (multiMessage != null)
                {
                    // Comparing open state before and after IsFinished lets the tied button appear
                    // in the frame the message opens.
                    bool wasOpen = multiMessage.IsOpen();
                    if (multiMessage.IsFinished())
                    {
                        multiMessage = null;

                        if (lockedButton != null)
                        { 
                            lockedButton = null;
                        }
                    }
                    else if (!wasOpen && multiMessage.IsOpen() && (lockedButton != null))
                    {
                        lockedButton.Show();
                    }
                }

                // An error box that reports it is done is dropped together with its busy overlay.
                if ((errorMessage != null) && errorMessage.Update())
                {
                    errorMessage = null;
                    if (busyOverlay != null)
                    {
                        busyOverlay.Close();
                        busyOverlay = null;
                    }
                }

                if (menuReady)
                {
                    // When the opening slide finishes, the title textures are unloaded and the
                    // slide dropped, which lets menuInteractive become true on a later pass.
                    if ((menuOpenSlide != null) && menuOpenSlide.Update(Time.deltaTime))
                    {
                        if (titleTex != null)
                        {
                            Resources.UnloadAsset(titleTex);
                            titleTex = null;
                        }
                        if (titleTex2 != null)
                        {
                            Resources.UnloadAsset(titleTex2);
                            titleTex2 = null;
                        }
                        menuOpenSlide = null;
                        MenuOverlay.Reset();
                    }

                    if (menuCloseSlide != null)
                    {
                        menuCloseSlide.Update(Time.deltaTime);
                    }

                    // The start and detail buttons animate only after the selection fade.
                    if (!fadeIn)
                    {
                        startButton.Update();
                        detailButton.Update();
                    }

                    // Side controls are updated while active and also while exiting, so their hide
                    // animations can finish and AreButtonsHidden can become true.
                    if ((!buttonsInactive) || (isExiting))
                    {
                        leftButton.Update();
                        rightButton.Update();
                        optionsButton.Update();
                        gcLeaderboardButton.Update();
                        gcAchievementsButton.Update();
                        videoButton.Update();
                        campaignDisplay.Update();
                        forwardCampButton.Update();
                        sceneController.Update();
                        CheckFreeReward();
                    }

                    // fadeTimer drops by frame time each frame while exiting, from 1 to at most
                    // zero.
                    if ((isExiting) && (fadeTimer > 0))
                    {
                        fadeTimer -= Time.deltaTime;
                    }

                    // The year dialog returns -1 while open; only a year later than the current
                    // one is applied, and choosing the same or an earlier year just closes it.
                    if (yearSelectDialog != null)
                    {
                        int selectedYear = yearSelectDialog.Poll();
                        if (selectedYear != -1)
                        {
                            yearSelectDialog = null;

                            if (busyOverlay != null)
                            {
                                busyOverlay.Close();
                                busyOverlay = null;
                            }

                            if (selectedYear > PlayerData.CurrentYear)
                            {
                                PlayerData.YearJumped = true;
                                SetCampaignYear(selectedYear);
                            }
                        }
                    }

                    // A finished video request grants its reward through the video ad service.
                    if ((videoReward != null) && videoReward.IsCompleted())
                    {
                        VideoAds.GrantReward();
                    }

                    // A positive choice requests a rewarded unlock video and hides the banner; a
                    // choice of zero or below closes the busy overlay.
                    if (rewardDialog != null)
                    {
                        int choice = rewardDialog.Poll();
                        if (choice != -1)
                        {
                            rewardDialog = null;
                            if (choice > 0)
                            {
                                if ((rewardedUnlock != null) && rewardedUnlock.Request(0))
                                {
                                    Ads.HideBanner();
                                    AppState.ClearPopups();
                                    AppState.OverlayActive = true;
                                }
                            }
                            else if (busyOverlay != null)
                            {
                                busyOverlay.Close();
                                busyOverlay = null;
                            }
                        }
                    }

                    // A completed rewarded unlock marks the session reward as claimed and grants
                    // the unlock.
                    if ((rewardedUnlock != null) && rewardedUnlock.IsCompleted())
                    {
                        showFreeUnlock = false;
                        Session.RewardClaimed = true;
                        RewardService.GrantUnlock();
                    }
                }
            }
        }

        frameSection.End();
    }

    /// <summary>
    /// Draws the menu and handles clicks. Drawing order sets layering: background, lock tint,
    /// controls, info, campaign display, busy overlay, messages, opening slide, close slide, menu
    /// overlay, trial banner and finally AppState overlays on top.
    /// </summary>
    void OnGUI()
    {
        frameSection.Begin();

        if (!levelLoading)
        {
            if (!menuReady)
            {
                // The first OnGUI pass releases the input block set in Start.
                if (frameCount == 0)
                {
                    InputBlocker.Unblock();
                }
                ++frameCount;
            }

            if (customSkin != null)
            {
                AppState.SetSkin(customSkin);
                GUI.skin = customSkin;
            }

            // The arrow style is created once and its alignment switched per arrow before drawing.
            if (arrowStyle == null)
            {
                arrowStyle = new GUIStyle();
                arrowStyle.imagePosition = ImagePosition.ImageOnly;
                arrowStyle.alignment = TextAnchor.MiddleLeft;
            }

            GUI.DrawTexture(bgRect, ownedShadow, ScaleMode.StretchToFill, true);

            // Locked aircraft get a 40% black tint over the scene plus the central lock icon,
            // except during an exit or while waiting for an ad.
            if (!owned)
            {
                Color colOri = GUI.color;
                Color col = Color.black;

                col.a = 0.4f;

                GUI.color = col;
                GUI.DrawTexture(bgRect, whiteTexture, ScaleMode.StretchToFill, true);
                GUI.color = colOri;

                if ((!isExiting) && (!AppState.WaitingForAd))
                {
                    lockButton.Draw(false, false);
                }
            }

            // Arrow clicks only set flags; the scroll happens in the next Update.
            arrowStyle.alignment = TextAnchor.MiddleLeft;
            if (leftButton.Draw(arrowStyle, true, false))
            {
                goLeftRequested = true;
            }

            arrowStyle.alignment = TextAnchor.MiddleRight;
            if (rightButton.Draw(arrowStyle, true, false))
            {
                goRightRequested = true;
            }

            if (optionsButton.Draw(true, false))
            {
                LaunchOptionsScreen();
            }

            // Game service buttons handle their own clicks; the busy overlay is added only if none
            // exists.
            if (gcLeaderboardButton.WasClicked() && (busyOverlay == null))
            {
                busyOverlay = new BusyOverlay();
            }

            if (gcAchievementsButton.WasClicked() && (busyOverlay == null))
            {
                busyOverlay = new BusyOverlay();
            }

            // The button is drawn only when a video is available and allowed; the request is made
            // only after a click, and success hides the banner and marks an overlay active.
            if (VideoAds.IsAvailable && MenuState.VideoAllowed && videoButton.Draw(true, false) && (videoReward != null) && videoReward.Request(0))
            {
                if (busyOverlay == null)
                {
                    busyOverlay = new BusyOverlay();
                }

                Ads.HideBanner();
                AppState.ClearPopups();
                AppState.OverlayActive = true;
            }

            // Nothing in this block runs during the selection fade or after an exit has cleared
            // currentAircraftInstance, which stops a second click from starting another exit.
            if ((!fadeIn) && (currentAircraftInstance != null))
            {
                if (!buttonsHiddenForDrag)
                {
                    DrawAircraftInformation();
                }

                // The start button changes role for locked aircraft: unlock when unlockable, free
                // reward when offered, otherwise a lock button that shows the unlock progress
                // message and is only clickable while no message is open.
                if (!owned)
                {
                    if (canUnlock)
                    {
                        if (startButton.Draw(unlockIcon, unlockIconHi, true, false))
                        {
                            UnlockAircraft();
                        }
                    }
                    else if (showFreeUnlock)
                    {
                        if (startButton.Draw(rewardIcon, rewardIconHi, true, false))
                        {
                            ClaimFreeReward();
                            Session.RewardClaimed = true;
                        }
                    }
                    else if (startButton.Draw(lockIcon, lockIcon, multiMessage == null, false))
                    {
                        LockMessages.CheckUnlockProgress(currentAircraftInstance);
                        multiMessage = LockMessages.GetLockMessage(currentAircraftInstance);
                    }

                    if (!buttonsHiddenForDrag)
                    {
                        DrawAircraftLockStatus();
                    }
                }
                else if (startButton.Draw(true, false))
                {
                    // Starting a mission pans the camera away, starts the exit, stores the loading
                    // texture for the next scene and asks MissionSetup for the scene to load.
                    SetCameraPosition(false, true);
                    HideButtons(true);

                    loadingScreenTex = LoadingScreen.GetLoadingScreenTexture(currentAircraftInstance);
                    MenuState.LoadingTexture = loadingScreenTex;

                    menuCloseSlide = new MenuScreenCloseSlide(loadingScreenTex, true);
                    loadingAnimation = new LoadingAnimation();
                    currentAircraftInstance = null;
                    nextLevel = MissionSetup.Prepare();
                    startingMission = true;

                    Ads.HideBanner();
                    fadeMusicOnExit = true;

                    // With music near silent in settings the player fades the music out itself.
                    if (Settings.MusicVolume <= 0.01f)
                    {
                        MusicPlayer.FadeOut();
                    }
                }

                // The detail button leaves for DetailScreen with the background texture as its
                // close slide.
                if (detailButton.Draw(true, false))
                {
                    RemoveBannerIfShown();
                    SetCameraPosition(true, true);
                    HideButtons(true);

                    menuCloseSlide = new MenuScreenCloseSlide(bgTex, true);
                    currentAircraftInstance = null;
                    nextLevel = "DetailScreen";
                }
            }

            if (!buttonsHiddenForDrag)
            {
                campaignDisplay.Draw(currentAircraftInstance);
            }

            // The forward-camp button appears only within an unfinished campaign for players
            // without unlimited access, and opens the year dialog only when year jumps are allowed
            // and no dialog is open.
            if (!PlayerData.IsUnlimited() && (Campaigns.Current != null) && !Campaigns.IsComplete())
            {
                if (PlayerData.CanJumpYears && forwardCampButton.Draw(multiMessage == null, false) && (yearSelectDialog == null))
                {
                    if (busyOverlay == null)
                    {
                        busyOverlay = new BusyOverlay();
                    }

                    yearSelectDialog = new YearSelectDialog();
                }
            }

            if (busyOverlay != null)
            {
                busyOverlay.OnGUI();
            }

            if (multiMessage != null)
            {
                multiMessage.OnGUI();
            }

            // The camera spins on its own only between the end of the opening slide and the first
            // ShowButtons.
            if (buttonsInactive && (menuOpenSlide == null) && !isExiting)
            {
                ovc.autoRotate = true;
            }
            else
            {
                ovc.autoRotate = false;
            }

            // During the intro both title textures are drawn over the opening slide's rect.
            if (menuOpenSlide != null)
            {
                menuOpenSlide.OnGUI();

                if (titleTex != null)
                {
                    GUI.DrawTexture(menuOpenSlide.GetDisplayRect(), titleTex, ScaleMode.ScaleToFit, true, 1.5f);
                }

                if (titleTex2 != null)
                {
                    GUI.DrawTexture(menuOpenSlide.GetDisplayRect(), titleTex2, ScaleMode.ScaleToFit, true, 1.5f);
                }
            }
        }

        // The close slide is drawn even after levelLoading is set so the screen stays covered
        // until the new scene loads.
        if (menuCloseSlide != null)
        {
            menuCloseSlide.OnGUI();
        }

        // The menu overlay covers the screen before readiness, during the fade and while exiting;
        // the loading animation joins it once the close slide has closed.
        if ((buttonsInactive) || (!menuReady) || fadeIn)
        {
            MenuOverlay.Draw(menuOpenSlide == null);

            if ((loadingAnimation != null) && (menuCloseSlide != null) && (menuCloseSlide.Closed))
            {
                loadingAnimation.Draw();
            }
        }

        if (trialBanner != null)
        {
            trialBanner.Draw();
        }

        AppState.DrawOverlays();

        frameSection.End();
    }

    /// <summary>
    /// Loads the aircraft at selectedIndex: spawns a model only if aircraftObject is null, points
    /// the camera at it, saves the index in settings and caches whether it is unlockable.
    /// </summary>
    void LoadSelectedAircraft()
    {
        ovc.target = null;

        if (selectedIndex != -1)
        {
            currentAircraftInstance = AircraftList.Get(selectedIndex);

            if ((currentAircraftInstance != null) && (currentAircraftInstance.Name != null))
            {
                if (aircraftObject == null)
                {
                    Matrix3D mat;
                    mat = new Matrix3D();
                    mat.Identity();
                    // An identity matrix gives the spawned aircraft a neutral starting
                    // orientation; SetCameraPosition may move and rotate it afterwards.
                    Quaternion quat = ValleRaEngine.toUnity(mat);
                    aircraftObject = AircraftSpawner.Spawn(currentAircraftInstance.Name, currentAircraftInstance.Skin, Vector3.zero, quat);
                }

                if (aircraftObject != null)
                {
                    AircraftObject scriptObject = (AircraftObject)aircraftObject.GetComponent("AircraftObject");

                    if (scriptObject != null)
                    {
                        scriptObject.Setup(currentAircraftInstance, null);
                    }

                    ovc.target = aircraftObject.transform;
                    ovc.ResetZoom();
                }
            }

            Settings.SelectedAircraft = selectedIndex;
            canUnlock = Unlocks.IsUnlockable(currentAircraftInstance);
        }
    }

    /// <summary>
    /// Leaves for OptionsScreen by the same exit path as the other screens, with a close slide that
    /// takes false where the others take true.
    /// </summary>
    void LaunchOptionsScreen()
    {
        SetCameraPosition(true, true);
        HideButtons(true);

        menuCloseSlide = new MenuScreenCloseSlide(bgTex, false);
        currentAircraftInstance = null;
        nextLevel = "OptionsScreen";
    }

    /// <summary>
    /// Switches to another list entry; the same index is ignored. The current model is moved to
    /// oldAircraftObject before loading so the camera helper can place the new one beside it, and
    /// any older leftover is destroyed first.
    /// </summary>
    void SelectAircraft(int index)
    {
        if (index == selectedIndex)
        {
            return;
        }

        showFreeUnlock = false;
        RemoveBannerIfShown();
        ClearOldAircraft();

        oldAircraftObject = aircraftObject;
        selectedIndex = index;
        aircraftObject = null;

        LoadSelectedAircraft();
        RefreshOwnership();

        // Restarting the fade blocks further scrolling for fadeTime seconds.
        fadeIn = true;
        loadingTimer = 0.0f;

        AppState.ClearPopups();
        ResetArrowButtons();
        // Records the new aircraft name so SaveBackup can persist it on pause, quit or exit.
        StoreBackup();

        // A first-time help message for the new aircraft is shown unless another message is open.
        if (multiMessage == null)
        {
            multiMessage = helpMessages.CheckHelpMessage1(currentAircraftInstance);
            lockedButton = null;
        }
    }

    /// <summary>
    /// Scrolls to the next entry and pans right; ignored while a fade is running, which limits
    /// scrolling to one step per fadeTime.
    /// </summary>
    void ScrollRight()
    {
        if (!fadeIn)
        {
            SelectAircraft(AircraftList.Next(selectedIndex));
            SetCameraPosition(true, false);
            SetDirectionalLight();
        }
    }

    void ScrollLeft()
    {
        if (!fadeIn)
        {
            SelectAircraft(AircraftList.Previous(selectedIndex));
            SetCameraPosition(false, false);
            SetDirectionalLight();
        }
    }

    /// <summary>
    /// Unloads and destroys the previous aircraft object, then asks Unity to release assets no
    /// longer referenced.
    /// </summary>
    void ClearOldAircraft()
    {
        if (oldAircraftObject != null)
        {
            AircraftObject ao = (AircraftObject)oldAircraftObject.GetComponent("AircraftObject");
            if (ao != null)
            {
                ao.Unload();
            }

            Destroy(oldAircraftObject);
            oldAircraftObject = null;
            Resources.UnloadUnusedAssets();
        }

        oldAircraftObject = null;
    }

    void StoreBackup()
    {
        if (currentAircraftInstance != null)
        {
            backupSaved = true;
            backupName = currentAircraftInstance.Name;
        }
        else
        {
            backupSaved = false;
            backupName = null;
        }
    }

    /// <summary>
    /// Writes the recorded aircraft name to settings once and clears it, so later calls do nothing
    /// until another selection.
    /// </summary>
    void SaveBackup()
    {
        if (backupSaved && !string.IsNullOrEmpty(backupName))
        {
            Settings.SetString("PlayerAircraft", backupName);
            Settings.Save();
            backupName = null;
            backupSaved = false;
        }
    }

    /// <summary>
    /// The box title and the description label are drawn into the rects from CalculateInfoUIPos.
    /// </summary>
    void DrawAircraftInformation()
    {
        if (currentAircraftInstance != null)
        {
            GUI.Box(infoRect, AircraftText.GetTitle(currentAircraftInstance));
            GUI.Label(infoTextRect, currentAircraftInstance.DisplayName + " " + AircraftText.GetDescription(currentAircraftInstance));
        }
    }


    /// <summary>
    /// Lays out the info box along the bottom: with these values totalSep is 10, the box spans x 10
    /// to 470 (width 460) at y 235 and height 80, and the text starts at (75, 255) with width 460 -
    /// 128 - 1 = 331 and height 60, before scaling to the screen.
    /// </summary>
    void CalculateInfoUIPos()
    {

        float screenWidth = 480.0f;
        float screenHeight = 320.0f;
        float buttonWidth = 64.0f;
        float separation = 5.0f;
        float infoWidth = 80.0f;
        float infoTextSep = 20.0f;

        float totalSep = 2.0f * separation;
        float boxWidth = screenWidth - 2.0f * totalSep;

        float boxY = screenHeight - infoWidth - separation;
        float boxTextX = totalSep + buttonWidth + 0.2f * separation;
        float boxTextY = boxY + infoTextSep;

        float boxTextWidth = boxWidth - (2 * buttonWidth) - (0.2f * separation);
        float boxTextHeight = infoWidth - infoTextSep;

        infoRect = ScreenLayout.Scale(new Rect(totalSep, boxY, boxWidth, infoWidth));
        infoTextRect = ScreenLayout.Scale(new Rect(boxTextX, boxTextY, boxTextWidth, boxTextHeight));
    }

    /// <summary>
    /// Makes the shown aircraft the player aircraft, reports it and refreshes ownership; callers
    /// have already checked that an aircraft is shown.
    /// </summary>
    void UnlockAircraft()
    {
        AppState.SetPlayerAircraft(currentAircraftInstance.Name);
        Achievements.ReportAircraftUnlocked(selectedIndex);
        RefreshOwnership();
    }

    void BuyAircraft()
    {
        if (multiMessage != null)
        {
            multiMessage = null;
        }

        AppState.ClearPopups();
        AppState.OverlayActive = false;
        Ads.HideBanner();
        InputBlocker.Block();

        if (busyOverlay == null)
        {
            busyOverlay = new BusyOverlay();
        }

        AppState.PurchaseAircraft(currentAircraftInstance.Name);
        Store.Purchase("na" + 0.ToString("000"));
    }

    /// <summary>
    /// Recomputes ownership of the shown aircraft; the scene controller is told only on a change
    /// from locked to owned. With no aircraft shown, ownership becomes false and the buttons are
    /// left alone.
    /// </summary>
    void RefreshOwnership()
    {
        bool isOwned = false;

        if (currentAircraftInstance != null)
        {
            isOwned = PlayerData.IsOwned(currentAircraftInstance);
            if (isOwned)
            {
                if (!owned)
                {
                    sceneController.OnAircraftOwned();
                }
            }

            startButton.Show();
            detailButton.Show();
        }

        owned = isOwned;
        ovc.showLocked = !owned;
    }

    /// <summary>
    /// Positions camera or aircraft after a change. With a previous aircraft, it flattens the
    /// direction from camera to that aircraft, turns it 90 degrees left or right, and sets a point
    /// 20 camera scales along it; the new aircraft is moved there, or the camera targets that point
    /// when Empty or no new aircraft exists. The previous object is then destroyed.
    /// </summary>
    void SetCameraPosition(bool PanRight, bool Empty)
    {
        if (oldAircraftObject != null)
        {
            Vector3D camPos = Unity.toValleRa(ovc.transform.position);
            Vector3D aircraftPos = Unity.toValleRa(oldAircraftObject.transform.position);
            Vector3D aircraftRelativePos = aircraftPos - camPos;
            Matrix3D facingMatrix;
            facingMatrix = new Matrix3D();
            aircraftRelativePos.z = 0.0;
            facingMatrix.SetFromVector(aircraftRelativePos);

            if (PanRight)
            {
                facingMatrix.RotateYaw(HalfPi);
            }
            else
            {
                facingMatrix.RotateYaw(-HalfPi);
            }

            // The z component is zeroed so the new point keeps z at zero.
            Vector3D newCameraPos = camPos + 20.0 * ovc.cameraScale * facingMatrix.j;
            newCameraPos.z = 0;

            if (!Empty && aircraftObject != null)
            {
                aircraftObject.transform.position = ValleRaEngine.toUnity(newCameraPos);
                // A further quarter turn sets the new aircraft's heading from the facing matrix.
                facingMatrix.RotateYaw(HalfPi);
                aircraftObject.transform.rotation = ValleRaEngine.toUnity(facingMatrix);
            }
            else
            {
                ovc.targetPosition = ValleRaEngine.toUnity(newCameraPos);
                ovc.target = null;
            }

            ClearOldAircraft();
        }
        else if (Empty)
        {
            // With no previous aircraft and Empty set, the camera target moves one camera scale to
            // its right or left and stops following anything.
            if (PanRight)
            {
                ovc.targetPosition = ovc.transform.position + ovc.cameraScale * ovc.transform.right;
            }
            else
            {
                ovc.targetPosition = ovc.transform.position - ovc.cameraScale * ovc.transform.right;
            }

            ovc.target = null;
        }
        else if (aircraftObject != null)
        {
            // Otherwise the camera is placed two units along the aircraft's left side and aimed at
            // it.
            ovc.transform.position = aircraftObject.transform.position - 2.0f * aircraftObject.transform.right;
            ovc.transform.rotation = Quaternion.LookRotation(aircraftObject.transform.position - ovc.transform.position);
        }

        if ((aircraftObject != null) && (currentAircraftInstance != null))
        {
            // Zoom limits follow the larger of wingspan and length: minZoom is 0.35 plus that size
            // in Unity units, kept within 1.0 to 1.8, and maxDistance is ten wingspans.
            double d = System.Math.Max(currentAircraftInstance.WingSpan, currentAircraftInstance.Length);
            ovc.minZoom = Misc.Clamp<float>(1.0f, 1.8f, 0.35f + ValleRaEngine.toUnity(d));
            ovc.maxDistance = ValleRaEngine.toUnity(10.0 * currentAircraftInstance.WingSpan);
        }

        ovc.ApplyLimits();

        // Zeroed spin speeds and a snap make the camera jump to the new view instead of drifting.
        ovc.yawSpeed = 0;
        ovc.pitchSpeed = 0;
        ovc.SnapToTarget();
    }



    /// <summary>
    /// Aims the scene light from the aircraft's orientation: heading turned back 90 degrees, pitch
    /// fixed and roll set to a half turn, so the light keeps the same relation to each new
    /// aircraft.
    /// </summary>
    void SetDirectionalLight()
    {
        if ((aircraftLight != null) && (aircraftObject != null))
        {
            Matrix3D mat = Unity.toValleRa(aircraftObject.transform.rotation);
            Angles3D angMat;
            angMat = new Angles3D();
            angMat.SetFromMatrix(mat);
            angMat.pitch = 0.2617993877991494;
            angMat.yaw -= HalfPi;
            angMat.roll = System.Math.PI;
            mat.SetFromAngles(angMat);
            aircraftLight.transform.rotation = ValleRaEngine.toUnity(mat);
        }
    }

    /// <summary>
    /// Sets the intro flyby sound to the player's sound volume if the object and its audio source
    /// exist.
    /// </summary>
    void FlybySoundVolume()
    {
        GameObject flyby = GameObject.Find("flyby");
        if (flyby != null)
        {
            AudioSource a_source = flyby.audio;
            if (a_source != null)
            {
                a_source.volume = Settings.SoundVolume;
            }
        }
    }

    /// <summary>
    /// Silences, stops and destroys the named sound object if it exists; a missing object is
    /// ignored.
    /// </summary>
    void StopSound(string objectName)
    {
        GameObject soundObject = GameObject.Find(objectName);
        if (soundObject != null)
        {
            AudioSource soundAudio = soundObject.audio;
            if (soundAudio != null)
            {
                soundAudio.volume = 0;
                soundAudio.Stop();
            }
            Destroy(soundObject);
        }
    }

    void StopIntroSounds()
    {
        StopSound("flyby");
        StopSound("StartSound");
    }

    /// <summary>
    /// Removes the ad banner only once per set of bannerShown, then clears the flag.
    /// </summary>
    void RemoveBannerIfShown()
    {
        if (bannerShown)
        {
            Ads.RemoveBanner();
            bannerShown = false;
        }
    }

    void RestoreAudio()
    {
        if (audioMutedAtStart)
        {
            audioMutedAtStart = false;
            AudioListener.volume = 1.0f;
            MusicPlayer.SetVolume(1.0f);
        }
    }

    /// <summary>
    /// Consumes the free reward for the shown locked aircraft, clearing every flag that offers it
    /// so the offer is not shown again, then unlocks it.
    /// </summary>
    void ClaimFreeReward()
    {
        if (!owned && freeUnlockAvailable)
        {
            freeUnlockAvailable = false;
            showFreeUnlock = false;
            freeRewardAvailable = false;
            PlayerData.UseFreeReward();
            UnlockAircraft();
        }
    }

    /// <summary>
    /// Called each frame from Update; it turns the offer on when a free unlock is available, not
    /// claimed this session, the player's reward count is zero and the shown aircraft is locked.
    /// </summary>
    void CheckFreeReward()
    {
        if (freeUnlockAvailable && !Session.RewardClaimed && (PlayerData.RewardCount == 0) && !showFreeUnlock && !owned)
        {
            showFreeUnlock = true;
        }
    }
}
