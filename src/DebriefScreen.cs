/*
 * Runs the post-mission debrief. Start reads the finished mission from MissionTransitionService,
 * applies its score, kills and campaign progress once, and builds the summary text. Update and
 * OnGUI share a frame counter and a stage number that pace the reveal: a win or loss banner, then
 * five stars filled by score, then the summary text boxes, then the buttons fading in; a tap or
 * Back jumps straight to the end. Leaving flies the buttons out, fades the music, loads the main
 * screen asynchronously and may show one review or offer prompt. Each Unity callback wraps its
 * work in prefUtils.flush and prefUtils.commit.
 */
using UnityEngine;
using System.Collections;
using System.Globalization;
using ValleRa;
using ValleRa.Math;

/// <summary>
/// The texture fields are set in the Inspector; each button gets a normal texture and its Hi
/// texture.
/// </summary>
public class DebriefScreen : MonoBehaviour 
{
    public GUISkin customSkin;
	public Texture2D bg;
	public Texture2D bg_red;
	public Texture2D acceptIcon;
	public Texture2D acceptIconHi;
	public Texture2D detailIcon;
	public Texture2D detailIconHi;
	public Texture2D returnIcon;
	public Texture2D returnIconHi;
	public Texture2D gcLeaderboardIcon;
	public Texture2D gcLeaderboardIconHi;
	public Texture2D gcAchievementsIcon;
	public Texture2D gcAchievementsIconHi;
	public Texture2D reviewIcon;
	public Texture2D reviewIconHi;
	public Texture2D replayIcon;
	public Texture2D replayIconHi;
	public Texture2D successTex;
	public Texture2D failedTex;
	public Texture2D bigStarTex;
	public Texture2D bigStarEmptyTex;
	/// <summary>
	/// Optional; when it is assigned, Start copies it into CommandConsole.whiteTexture.
	/// </summary>
	public Texture2D whiteTexture;
	
	private ButtonWithTexture acceptButton;
	private ButtonWithTexture detailButton;
	private GCButton gcLeaderboardButton;
	private GCButton gcAchievementsButton;
	private PromptForReviewButton reviewButton;
	private ButtonWithTexture replayButton;
	private Rect bgRect;
	
	private bool showLoadingIndicator = false;
	private bool buttonFlyOut = false;
	/// <summary>
	/// Counts down from 1 second once the fly-out starts; Update also uses it as the music volume
	/// while waiting.
	/// </summary>
	private float flyOutTimer = 1.0f;
	private string nextLevel;
	/// <summary>
	/// Set once the async load has started; from then on buttons, stages and animations stop
	/// updating and drawing.
	/// </summary>
	private bool loading = false;
	
	private bool viewStarted;
	private const float starDelay = 0.3f;
	private const int maxStars = 5;
	/// <summary>
	/// Incremented by OnGUI once levels have loaded or loadTimeout is done; button transitions run
	/// after it passes 2, and the view starts after it passes 4.
	/// </summary>
	private int startFrameCounter;
	private bool doDelayedLoading;
	private MissionBrief debriefMission = null;
	private bool promotionOccured;
	private bool campaignRankedUp;
	private int keysAtStart;
	private int keysEarned;
	private int starsEarned = 0;
	private string debriefText1;
	private string debriefText2;
	private bool showDetailLog;
	private string logText;
	private MenuScreenOpenFader openFader;
	private ScreenFader screenFader = null;
	private bool showSuccess = false;
	private MenuSlidingImage slidingImage1;
	private MenuSlidingTextBox slidingText1;
	private MenuSlidingTextBox slidingText2;
	private MenuSlidingTextBox slidingTextLog;
	private Star[] stars;
	/// <summary>
	/// 0 shows the banner, 1 the stars, 2 the text boxes, 3 fades in the buttons, 4 means the
	/// sequence is complete.
	/// </summary>
	private int debriefStage = 0;
	private float starTimer;
	private bool tapToSkip;
	private bool sentAchievements;
	private bool exitPromptsProcessed = false;
	private bool reviewButtonPressed = false;
	private bool campaignFinished = false;
	private bool sessionLogged = false;
	private bool offerDialogEnabled = true;
	private bool reviewPromptEnabled = true;
	private bool showSavingMessage = true;

	private OverlayDialog overlayDialog;
	private ProgressChecker progressChecker;
	/// <summary>
	/// Lets OnGUI go ahead after 5 countdown frames even if LevelLoader still reports loading;
	/// cleared once the view starts.
	/// </summary>
	private FrameCountdown loadTimeout;
    private static PrefUtils prefUtils;
	
	/// <summary>
	/// Called from OnApplicationFocus. When focus returns after the replay button deactivated the
	/// console and set activationPending, it reactivates the console, drops the overlay dialog,
	/// hides the loading indicator and restores full music volume. Losing focus does nothing here.
	/// </summary>
	private void _CheckEnableButtons(bool Activate)
	{
		if ((Activate) && (CommandConsole.activationPending))
		{
			CommandConsole.Activate();
			CommandConsole.activationPending = false;
			
			overlayDialog = null;
			LoadingIndicator.Hide();
			MusicPlayer.SetVolume(1.0f);
		}
    }
	
	void OnApplicationPause(bool pause)
	{
		prefUtils.flush();
		// Only pausing is forwarded to CommandConsole; resuming is handled through
		// OnApplicationFocus.
		if (pause)
		{
			CommandConsole.OnPause();
		}
		
		prefUtils.commit();
	}
	
	void OnApplicationFocus(bool focus)
	{
		prefUtils.flush();
		_CheckEnableButtons(focus);
		prefUtils.commit();
	}
	
	// Use this for initialization
	void Awake ()
	{
		useGUILayout = false;  // We don't use the GUILayout precalculation stuff
	}
	void Start () 
	{
		prefUtils.flush();
        progressChecker = new ProgressChecker();
		MissionTransitionService.Tick();
		doDelayedLoading = true;
		showSavingMessage = true;
		exitPromptsProcessed = false;
		reviewButtonPressed = false;
		campaignFinished = false;
		offerDialogEnabled = true;
		reviewPromptEnabled = true;
		sessionLogged = false;
		// The per-visit flags above are reset before the mission is read, so a reopened screen
		// starts its prompt and logging logic again.
		debriefMission = MissionTransitionService.debriefMission;
		
		// Music stays muted until Update picks the success or fail track when the view starts.
		MusicPlayer.SetVolume(0f);
		MenuLayout.Init(AppSettingsHelper.needSkipDebrief);
		
		float desiredUnitsUnAlteredByGameZoom = 36f;
		float pitchAngle = 7.2f;
		float distance = 1300f;
		CommandConsole.SetupCamera(desiredUnitsUnAlteredByGameZoom, pitchAngle, distance, 1.0f, 10.0f);
		
		if (whiteTexture != null)
		{
			CommandConsole.whiteTexture = whiteTexture;
		}
		
		bgRect = new Rect(0, 0, Screen.width, Screen.height);
		
		//--
		float windowWidth = 480;
		float windowHeight = 320;
		float buttonSize = 64;
		// The review button appears only for a player with at least 500 accomplishments, a mission
		// with at least one kill, and services available.
		bool showReview = ((AppSettingsHelper.accomplishments >= 500) && (debriefMission != null) && (debriefMission.kills > 0) &&
		                   MissionTransitionService.servicesAvailable);
		float leftSideButtonDistanceX = windowWidth - 5.0f;
		float leftSideButtonDistanceY = windowHeight - 5.0f;
		float rightSideButtonDistanceX = 5.0f;
		float rightSideButtonDistanceY = leftSideButtonDistanceY;
		
		acceptButton = new ButtonWithTexture(acceptIcon, acceptIconHi, buttonSize, buttonSize, TextAnchor.LowerRight, 
		                                          new ScreenAnchor.Offset(leftSideButtonDistanceX, leftSideButtonDistanceY));
		detailButton = new ButtonWithTexture(detailIcon, detailIconHi, buttonSize, buttonSize, TextAnchor.LowerLeft, 
		                                          new ScreenAnchor.Offset(rightSideButtonDistanceX, rightSideButtonDistanceY));		
		float allButtonsDistanceX = windowWidth;
		float allButtonsDistanceWidth = allButtonsDistanceX - buttonSize;
		gcLeaderboardButton = new GCButton(gcLeaderboardIcon, gcLeaderboardIconHi, buttonSize, buttonSize, TextAnchor.UpperRight,
		                                          new ScreenAnchor.Offset(allButtonsDistanceWidth, 0));
		gcAchievementsButton = new GCButton(gcAchievementsIcon, gcAchievementsIconHi, buttonSize, buttonSize, TextAnchor.UpperRight,
		                                          new ScreenAnchor.Offset(allButtonsDistanceX, 0));
		gcAchievementsButton.setShowAchievements(true);
		reviewButton = new PromptForReviewButton(reviewIcon, reviewIconHi, buttonSize, buttonSize, TextAnchor.UpperLeft,
		                                          new ScreenAnchor.Offset(0, 0));
		reviewButton.setShow(showReview);
		// Review and replay are both anchored UpperLeft, so when review is visible replay moves
		// right by one button width (64) to sit beside it.
		float replayStart = 0;
		if (showReview)
		{
			replayStart += buttonSize;
		}
		replayButton = new ButtonWithTexture(replayIcon, replayIconHi, buttonSize, buttonSize, TextAnchor.UpperLeft,
		                                          new ScreenAnchor.Offset(replayStart, 0));
		// Snapshot taken before the mission is applied; _BuildDebriefText subtracts it, e.g. 12
		// keys before and 14 after reports 2.
		keysAtStart = AppSettingsHelper.keyCount;
		flyOutTimer = 1.0f;
		
		CommandConsole.Activate();
		CommandConsole.ReturnScreenLevel = "DebriefScreen";
		
		if (!AppSettingsHelper.needSkipDebrief)
		{
			screenFader = new ScreenFader();
		}
		keysEarned = 0;
		if (debriefMission != null)
		{
			// Stars are score / 100 passed through Misc.Clamp with bounds 0 and 5, e.g. a score of
			// 340 gives 3; a kill with a score under 100 is raised to 1 below.
			starsEarned = Misc.Clamp<int>(0, 5, debriefMission.score / 100);
			if ((debriefMission.kills > 0) && (starsEarned == 0))
			{
				starsEarned = 1;  // At least 1 star if a kill was achieved
			}
			
			showSuccess = starsEarned > 0;
			
			// Score, mission record and campaign progress are applied only while the mission is
			// unprocessed, so reopening this screen for the same mission does not count it twice;
			// promotionOccured and campaignRankedUp then stay false.
			if (!debriefMission.processed)
			{
				promotionOccured = AppSettingsHelper.AddScore(debriefMission.score);
					
				AppSettingsHelper.RecordMission(debriefMission.playerKilled, debriefMission.kills, debriefMission.duration);
				
				if (debriefMission.isCampaignMission)
				{
					campaignRankedUp = AppSettingsHelper.AdvanceCampaign(starsEarned);	
				}
				
				// When achievements are deferred, they are sent instead at stage 3 or on leaving;
				// sentAchievements keeps it to one submission.
				if (!PlatformServices.achievementsDeferred)
				{
					_UpdateAchivements();
				}
				
				// Ensures only one command will process this
				debriefMission.processed = true;
				
				CommandConsole.Refresh(true);
				PlayerStats.missionsSinceOffer++;
				PlayerStats.scoreSinceReview += debriefMission.score;
			}
			
			_BuildDebriefText();
		}
		
		// Star.starSound is static and shared by all stars; it is stopped here so no star sound
		// carries over into the new screen.
		Star.starSound = GameObject.Find("StarSound");
		if ((Star.starSound != null) && (Star.starSound.audio != null))
		{
			Star.starSound.audio.Stop();
		}
		
		openFader = new MenuScreenOpenFader();
		debriefStage = 0;
		// Readiness is read once here; DelayedStart and ProcessExitPrompts only read these flags,
		// and ProcessExitPrompts clears them.
		reviewPromptEnabled = isReviewPromptReady();
		offerDialogEnabled = isOfferDialogReady();
		loadTimeout = new FrameCountdown();
		loadTimeout.Start(5);
		prefUtils.commit();
	}

	/// <summary>
	/// Runs once, from Update, after the open fader has finished and the accept button reports
	/// buttonDown. It frees unused assets and submits the session log only when no offer dialog is
	/// pending, because ProcessExitPrompts handles logging in that case.
	/// </summary>
	void DelayedStart()
	{
		doDelayedLoading = false;
		
		Resources.UnloadUnusedAssets();
		// -2 is Unity's SleepTimeout.SystemSetting, which hands screen dimming back to the device
		// setting.
		Screen.sleepTimeout = -2;
		
		if ((!AppSettingsHelper.needSkipDebrief) && (!sessionLogged) && (!offerDialogEnabled))
		{
			SessionLogger.Submit();
			
			sessionLogged = true;
		}
	}
	
    /// <summary>
    /// Starts leaving the screen; buttonFlyOut makes Update wait for the fly-out and then load
    /// nextLevel, and deactivating the console stops its input during the exit.
    /// </summary>
    private void FlyOutAllButtons()
    {
        acceptButton.FlyOut();
        detailButton.FlyOut();
        replayButton.FlyOut();
        gcLeaderboardButton.FlyOut();
        gcAchievementsButton.FlyOut();
        reviewButton.FlyOut();
        buttonFlyOut = true;
        showLoadingIndicator = true;
        CommandConsole.Deactivate();
    }

	/// <summary>
	/// Update takes the accept button leaving the screen as the end of the fly-out, with
	/// flyOutTimer as the time limit.
	/// </summary>
	private bool AllButtonsOffScreen()
	{
		return acceptButton.IsOffScreen();
	}

	/// <summary>
	/// Called from Start, stage 3 and _ReturnToMainScreen; sentAchievements limits it to one
	/// submission, and nothing is sent without a debrief mission.
	/// </summary>
	private void _UpdateAchivements()
	{
    	if (!sentAchievements)
    	{
    		if (debriefMission != null)
		    {
            	AchievementReporter.SubmitAll();
				sentAchievements = true;
		    }
		}
	}

	private bool isReviewPromptReady()
	{
		return false;
	}

	private bool isOfferDialogReady()
	{
		return false;
	}
	
	/// <summary>
	/// Runs once, in the same frame the level load starts. It shows at most one of the review
	/// prompt, a promo offer, a feature offer or a help-wanted offer. Nothing is shown when the
	/// campaign has finished, the review button was pressed or the session was already logged. The
	/// session is logged afterwards only if nothing was shown.
	/// </summary>
	void ProcessExitPrompts()
	{
		if (!exitPromptsProcessed)
		{
			exitPromptsProcessed = true;
			
			if (MissionTransitionService.servicesAvailable)
			{
				bool needLogSession = true;
				if ((!campaignFinished) && (!reviewButtonPressed) && (!sessionLogged))
				{
					if (reviewPromptEnabled)
					{
						reviewPromptEnabled = false;
						needLogSession = false;
						PlayerStats.reviewRequested = true;
						PlayerStats.scoreSinceReview = 0;
						UIViews.promptForReview(false);
					}
					else if (offerDialogEnabled)
					{
						offerDialogEnabled = false;
						
						bool showHelpWanted = false;
						bool showFeatureOffer = false;
						bool showPromoOffer = false;
						
						if (HelpWantedOffer.IsAvailable())
						{
							showHelpWanted = true;
						}
						
						if (!PlayerStats.featureOfferShown)
						{
							// The feature offer is considered only if it was never shown, and
							// either help-wanted is unavailable or 2 offers were already shown; it
							// also needs eligibility or at least 6 offers shown.
							if ((!showHelpWanted) || (PlayerStats.offersShownCount >= 2))
							{
								if ((PlayerStats.featureOfferEligible) || (PlayerStats.offersShownCount >= 6))
								{
									if (FeatureOffer.IsAvailable())
									{
										showFeatureOffer = true;
									}
								}
							}
						}
						
						// The promo needs player level above 1, no feature offer this time, and at
						// most 2 earlier promo showings.
						if (AppSettingsHelper.level > 1 && !showFeatureOffer && PromoOffer.IsAvailable() && PlayerStats.promoShownCount <= 2)
						{
							if (!showHelpWanted)
							{
								// Without help-wanted, the first promo shows right away and later
								// ones wait for 10 missions since the last offer.
								if ((PlayerStats.promoShownCount == 0) || (PlayerStats.missionsSinceOffer >= 10))
								{
									showPromoOffer = true;
								}
							}
							else
							{
								// With help-wanted available, only a first promo can win, e.g.
								// level 12 with 8 offers shown, or level 95 with 4.
								if ((PlayerStats.promoShownCount == 0) && 
								    (((AppSettingsHelper.level >= 10) && (PlayerStats.offersShownCount >= 8)) ||
								     ((AppSettingsHelper.level >= 90) && (PlayerStats.offersShownCount >= 4))))
								{
									showPromoOffer = true;
								}
							}
						}

						if ((showHelpWanted) || (showFeatureOffer) || (showPromoOffer))
						{
							needLogSession = false;

							// A chosen promo takes precedence over help-wanted; the first showing
							// leaves missionsSinceOffer alone, while later showings reset it.
							if (showPromoOffer)
							{
								if (PlayerStats.promoShownCount > 0)
								{
									PlayerStats.missionsSinceOffer = 0;
								}
								PlayerStats.promoShownCount++;
								PromoOffer.Show();
							}
							else
							{
								// Feature and help-wanted offers share offersShownCount and the
								// mission counter reset, and both mark an offer as shown.
								PlayerStats.offersShownCount++;
								PlayerStats.missionsSinceOffer = 0;
								
								if (showFeatureOffer)
								{
									PlayerStats.featureOfferShown = true;
									PlayerStats.featureOfferEligible = true;
									FeatureOffer.Show();
								}
								else
								{
									HelpWantedOffer.Show();
								}
								
								AppSettingsHelper.offerAcceptCount++;
								AppSettingsHelper.offerShown = true;
							}
						}
					}
				}

				if ((needLogSession) && (!sessionLogged))
				{
					SessionLogger.Submit();
					sessionLogged = true;
				}
			}
		}
	}

	// Update is called once per frame
	void Update() 
	{
		// GetKeyUp on Escape catches the Android Back button once per release.
		bool backButtonDown = Input.GetKeyUp(KeyCode.Escape);
		bool menuButtonDown = Input.GetKeyUp(KeyCode.Menu);
		
		prefUtils.flush();
		MissionTransitionService.Tick();
		PlatformServices.Tick();
	
		// On the first Update after the counter passes 4, the track is chosen from showSuccess and
		// the saving message is dropped.
		if ((!viewStarted) && (startFrameCounter > 4))
		{
			MusicPlayer.Stop();
			
			if (showSuccess)
			{
				MusicPlayer.Play("DebriefSuccess");
			}
			else
			{
				MusicPlayer.Play("DebriefFail");
			}
			viewStarted = true;
			showSavingMessage = false;
			loadTimeout = null;
		}
		
		// openFader becomes null either after its fade finishes or when _Skip clears it.
		if ((doDelayedLoading) && (openFader == null) && (acceptButton.buttonDown()))
		{
			DelayedStart();
		}
		
		// Back and touch input count only before the fly-out and while the console is inactive;
		// before stage 4 they skip the reveal, and after it Back leaves the screen.
		if (viewStarted && (!buttonFlyOut) && (!CommandConsole.isActive))
		{
			if (backButtonDown)
			{
				if (debriefStage < 4)
				{
					if  (!tapToSkip)
					{
						_Skip();
					}
				}
				else
				{
					_ReturnToMainScreen();
				}
			}
			
			if ((debriefStage < 4) && (!tapToSkip) && (Input.touchCount > 0))
			{
				_Skip();
			}
		}

		// Start accept button has to fly out before loading the main screen for fast response to button presses
		if ((buttonFlyOut) && (!CommandConsole.isFading))
		{
			// The load starts when the accept button is off screen, or after about 1 second as
			// flyOutTimer runs out; loading keeps this to one start.
			if (AllButtonsOffScreen() || (flyOutTimer <= 0))
			{
				if (!loading)
				{
					loading = true;
					
					openFader = null;
					
					MusicPlayer.SetVolume(0f);
					
					MissionTransitionService.ExitMission();
					
					LoadingIndicator.Show();
					StartCoroutine(LoadLevel());
					ProcessExitPrompts();
				}
			}
			else
			{
				// While waiting, the volume follows the timer, e.g. 0.5 seconds left gives half
				// volume.
				MusicPlayer.SetVolume(flyOutTimer);
			}
		}
		
		if (!loading)
		{
			if (overlayDialog != null)
				overlayDialog.Update();
			if (startFrameCounter > 2) 
			{
				acceptButton.updateButtonTransition();
				detailButton.updateButtonTransition();
				replayButton.updateButtonTransition();
				gcLeaderboardButton.updateButtonTransition();
				gcAchievementsButton.updateButtonTransition();
				reviewButton.updateButtonTransition();

				if (slidingImage1 != null)
				{
					slidingImage1.Update(Time.deltaTime);
				}
				if (slidingText1 != null)
				{
					slidingText1.Update(Time.deltaTime);
				}
				if (slidingText2 != null)
				{
					slidingText2.Update(Time.deltaTime);
				}
				if (slidingTextLog != null)
				{
					slidingTextLog.Update(Time.deltaTime);
				}
				if (stars != null)
				{
					for (int i = 0; i < maxStars; ++i)
					{
						stars[i].Update(Time.deltaTime);
					}
					// starTimer stops near 5 seconds, which is enough because stage 2 waits at
					// most 5 * 0.3 = 1.5 seconds.
					if (starTimer < maxStars)
					{
						starTimer += Time.deltaTime;
					}
				}
				if (openFader != null)
				{
					if (openFader.Update())
					{
						openFader = null;
					}
				}
					
                if (buttonFlyOut)
                {
					// The countdown runs here, while still not loading, and the check above reads
					// it on the next frame.
					if (flyOutTimer > 0)
                    {
                    	flyOutTimer -= Time.deltaTime;
					}
				}

				_UpdateStage();

				if (progressChecker != null)
				{
					// campaignFinished later stops ProcessExitPrompts from showing any prompt.
					if (progressChecker.IsCampaignFinished())
					{
						campaignFinished = true;
					
						CampaignState.MarkFinished();
					}
				}
			}
		}
		
		prefUtils.commit();
	}
	
    /// <summary>
    /// Loads nextLevel asynchronously; nextLevel is set by _ReturnToMainScreen before the fly-out
    /// completes.
    /// </summary>
    IEnumerator LoadLevel()
    {
        AsyncOperation async_load = Application.LoadLevelAsync(nextLevel);
        yield return async_load;
    }
	
	void OnGUI()
	{
		prefUtils.flush ();
		// The red background marks a mission with no stars earned.
		if (showSuccess)
		{
			GUI.DrawTexture(bgRect, bg, ScaleMode.StretchToFill, false);
		}
		else
		{
			GUI.DrawTexture(bgRect, bg_red, ScaleMode.StretchToFill, false);
		}
		
		if (!loading)
		{
			if (customSkin != null)
			{
				CommandConsole.SetSkin(customSkin);
				GUI.skin = customSkin;
			}
			
			if (!viewStarted)
			{
				// OnGUI can run more than once per rendered frame, so startFrameCounter counts GUI
				// calls rather than frames.
				if (!LevelLoader.AreLevelsStillLoading() || ((loadTimeout != null) && (loadTimeout.IsDone())))
				{
					if (startFrameCounter == 0)
					{
						LoadingIndicator.Hide();
					}
					startFrameCounter++;
				}
			}
			
			// Debrief fields
			if (showDetailLog)
			{
				if (slidingTextLog != null)
				{
					slidingTextLog.OnGUI();
				}
			}
			else
			{
				if (slidingImage1 != null)
				{
					slidingImage1.OnGUI();
				}
				if (stars != null)
				{
					for (int i = 0; i < maxStars; ++i)
					{
						stars[i].Draw();
					}
				}
				if (slidingText1 != null)
				{
					slidingText1.OnGUI();
				}
				if (slidingText2 != null)
				{
					slidingText2.OnGUI();
				}
			}
	
			// The leaderboard, achievements and review buttons each open an OverlayDialog, and
			// only when none is already open.
			if (gcLeaderboardButton.clicked() && viewStarted && (overlayDialog == null))
			{
				overlayDialog = new OverlayDialog();
			}
	
			if (gcAchievementsButton.clicked() && viewStarted && (overlayDialog == null))
			{
				overlayDialog = new OverlayDialog();
			}
			
			if (reviewButton.clicked() && viewStarted)
			{
				reviewButtonPressed = true;
				if (overlayDialog == null)
				{
					overlayDialog = new OverlayDialog(0.6f);
				}
			}
			
			// Replay needs the feature flag, campaign permission, services, a clicked button, a
			// started view and progressChecker.Check(0). The console is deactivated, and
			// activationPending makes _CheckEnableButtons reactivate it when focus returns.
			if ((FeatureFlags.replayUnlocked) && (CampaignState.canReplay) && (MissionTransitionService.servicesAvailable) && 
				(replayButton.clicked(true, false)) && (viewStarted) && (progressChecker != null) && (progressChecker.Check(0)))
			{
				if (overlayDialog == null)
				{
					overlayDialog = new OverlayDialog();
				}
				CommandConsole.Deactivate();
				CommandConsole.activationPending = true;
			}
			
			if (acceptButton.clicked(true, false) && viewStarted)
			{
				_ReturnToMainScreen();
			}
			
			if (!showDetailLog)
			{
				if (viewStarted && detailButton.clicked(true, false))
				{
					_ShowEventLog();
					if (slidingTextLog != null)
					{
						slidingTextLog.Reset();
					}
					showDetailLog = true;
					acceptButton.ResetHi();
					detailButton.ResetHi();
				}
			}
			else
			{
				// While the log is shown, the detail button carries the return icons; clicking
				// resets the summary widgets so they slide in again.
				if (detailButton.gotClickedAndYouShouldReplaceItsTexture(returnIcon, returnIconHi, true, false))
				{
					if (slidingImage1 != null)
					{
						slidingImage1.Reset();
					}
					if (slidingText1 != null)
					{
						slidingText1.Reset();
					}
					if (slidingText2 != null)
					{
						slidingText2.Reset();
					}
					showDetailLog = false;
					acceptButton.ResetHi();
					detailButton.ResetHi();
				}
			}
			// End of debrief fields
			if (overlayDialog != null) {
				overlayDialog.OnGUI();	
			}
			if (openFader != null)
			{
				openFader.OnGUI();
			}
		}
		
		// The saving message takes priority over the spinner; the spinner appears only after
		// FlyOutAllButtons.
		if (showSavingMessage)
		{
			StatusBox.Show("Saving data, please wait...", 240);
		}
		else if (showLoadingIndicator)
		{
			StatusBox.ShowSpinner(true);
		}
	
		if (screenFader != null)
		{
			screenFader.OnGUI();
		}
		
		prefUtils.commit();
	}
	
	/// <summary>
	/// Stops star sounds, starts the fly-out and stores the transition background for the next
	/// scene; the level load itself happens later in Update.
	/// </summary>
	void _ReturnToMainScreen()
	{
		_UpdateAchivements();
		
		if ((Star.starSound != null) && (Star.starSound.audio != null))
		{
			Star.starSound.audio.Stop();
		}
		
		FlyOutAllButtons();
		
		MissionTransitionService.skipIntroFade = true;
		if (showSuccess)
		{
			MissionTransitionService.transitionBackground = bg;
		}
		else
		{
			MissionTransitionService.transitionBackground = bg_red;
		}
		
		nextLevel = "MainScreen";
	}

	/// <summary>
	/// For example, a 250-point mission with 2 kills gives "Mission score: 250\nMission kills: 2",
	/// with "You were killed" first if the player died.
	/// </summary>
	private void _BuildDebriefText()
	{
        if (MissionTransitionService.debriefMission != null)
        {
            // keysEarned is computed here, after Start has applied the mission.
            keysEarned = AppSettingsHelper.keyCount - keysAtStart;

            debriefText1 = string.Empty;

            if (debriefMission.playerKilled)
            {
                debriefText1 = "You were killed\n";
            }

			debriefText1 += "Mission score: " + debriefMission.score.ToString("0", CultureInfo.InvariantCulture) 
				                     + "\nMission kills: " + debriefMission.kills.ToString("0", CultureInfo.InvariantCulture);
			
			bool showDebriefText2 = false;
			debriefText2 = string.Empty;
			if (promotionOccured)
			{
				showDebriefText2 = true;
				debriefText2 += "You've been promoted to Level " + AppSettingsHelper.level.ToString("0", CultureInfo.InvariantCulture) + "!\n";
            }

            // The campaign name is read only when the campaign ranked up and this was the last
            // campaign.
            bool wasLastCampaign = CampaignSelectionService.IsLastCampaign();
            if (campaignRankedUp)
            {
				showDebriefText2 = true;
				if (wasLastCampaign)
				{
					debriefText2 += "You've finished the " + CampaignSelectionService.currentCampaign.name + " campaign!\n";
                }
                else
                {
					debriefText2 += "Campaign is advancing to year " + AppSettingsHelper.campaignYear.ToString("0", CultureInfo.InvariantCulture) + "!\n";
                }
            }

            if (KeyUnlockService.KeysEnabled())
            {
				showDebriefText2 = true;
				debriefText2 += "New keys earned: " + keysEarned.ToString("0", CultureInfo.InvariantCulture);
            }

            // null tells stage 2 to create only the upper text box.
            if (!showDebriefText2)
            {
                debriefText2 = null;
            }
        }
	}
	
	// A lot of the score sequencing is done from the main update() loop to try
	// and avoid screen stuttering at the expense of longer code
	private void _UpdateStage()
	{
		// Each case creates its widgets once and moves one stage ahead; tapToSkip satisfies every
		// wait condition, which is what _Skip relies on.
		if (viewStarted)
		{
			switch (debriefStage)
			{
			case 0:
				// Wait until tapToSkip or openFader is not there before showing win/loss information
				if ((tapToSkip) || ((openFader == null) && (slidingImage1 == null)))
				{
					if (showSuccess)
					{
						slidingImage1 = new MenuSlidingImage(successTex, MenuLayout.GetTitleRect(), 0);
					}
					else
					{
						slidingImage1 = new MenuSlidingImage(failedTex, MenuLayout.GetTitleRect(), 0);
					}
					debriefStage = 1;
				}
				break;
			case 1:
				// Wait for previous stage to finish before showing stars
				if ((tapToSkip) || (slidingImage1 == null) || (slidingImage1.IsStopped()))
				{
					// Five 64-pixel stars are centred in the 480-wide layout: xStart = 0.5 * (480
					// - 320) = 80, so the stars sit at x 80, 144, 208, 272 and 336, and each one
					// is delayed 0.3 seconds after the one before it.
					float starSize = 64;
					float xStart = 0.5f * (480 - 5 * starSize);
					Rect star_rect = new Rect(xStart, 72, starSize, starSize);
			        stars = new Star[maxStars];
			        for (int i = 0; i < maxStars; ++i)
			        {
			            float delay = starDelay * i;
			            if (tapToSkip)
			            {
			              delay = 0;
			            }
			            stars[i] = new Star(bigStarTex, bigStarEmptyTex, star_rect, delay, (i < starsEarned));
			            star_rect.x += starSize;
			        }
			        debriefStage = 2;
			    }
			    break;
			case 2:
				// Wait for a certain number of stars to pop before showing tips
				if ((tapToSkip) || (stars == null) || (starTimer >= starDelay * (starsEarned)))
				{
		        	// With a 74 margin each side, the boxes are 332 wide; the second box appears
		        	// below the first and slides with a 0.8 offset unless skipping.
		        	float margin = 74;
		        	float left = margin;
			        float width = 480 - 2 * margin;
    			    Rect upperTextRect = new Rect(left, 140, width, 60);
					slidingText1 = new MenuSlidingTextBox(debriefText1, upperTextRect, 0, Color.white, false);
					if (debriefText2 != null)
					{
						Rect lowerTextRect = new Rect(left, 220, width, 60);
						float yOffsetModifier = 0.8f;
						if (tapToSkip)
						{
							yOffsetModifier = 0;
						}
						slidingText2 = new MenuSlidingTextBox(debriefText2, lowerTextRect, yOffsetModifier, Color.white, false);
					}
					
					debriefStage = 3;
				}
				break;
			case 3:
				// The buttons fade in once the last created text box has stopped, or at once if no
				// text box exists.
				if ((tapToSkip) || ((slidingText1 == null) && (slidingText2 == null)) || 
					((slidingText2 == null) && (slidingText1.IsStopped())) || ((slidingText2 != null) && (slidingText2.IsStopped())))
				{
					_UpdateAchivements();
					
					acceptButton.FadeIn();
					detailButton.FadeIn();
					replayButton.FadeIn();
					gcAchievementsButton.FadeIn();
					gcLeaderboardButton.FadeIn();
					reviewButton.FadeIn();
					
					debriefStage = 4;
				}
				break;
			}
		}
	}
	
	/// <summary>
	/// Clears the fader and sets tapToSkip, so every stage condition passes and the loop reaches
	/// stage 4 in at most four calls, with stars created along the way.
	/// </summary>
	void _Skip()
	{
		openFader = null;
		tapToSkip = true;
		
		// Get the state to 4 (all done) as quickly as possible
		while (debriefStage < 4)
		{
			_UpdateStage();
		}
		
		// Skip over anything that's currently showing
		if (slidingText1 != null)
		{
			slidingText1.Skip();
		}
		if (slidingText2 != null)
		{
			slidingText2.Skip();
		}
		// stars is non-null here because stage 1 has run by this point.
		for (int i = 0; i < maxStars; ++i)
        {
        	stars[i].Skip();
		}
	}
	
	/// <summary>
	/// The log text and its box are built once, on first use, and kept for later views; the box
	/// covers x 5, y 10, 470 wide and 305 high.
	/// </summary>
	void _ShowEventLog()
	{
		if (logText == null)
		{
			_BuildDetailLogText();
		}
		
		if (slidingTextLog == null)
		{
			float left = 5;
			float upper = left;
			float bottom = 2 * left;
			float width = 480 - 2 * left;
	        float height = 320 - 3 * left;
			Rect logrect = new Rect(upper, bottom, width, height);
			slidingTextLog = new MenuSlidingTextBox(logText, logrect, 0, Color.white, false);
		}
	}
	
	/// <summary>
	/// Lists at most the last 15 entries. With 20 entries the window starts at 5; if an engagement
	/// entry falls in that window, the start moves back one to 4 and foundEngagement stops
	/// engagement lines from printing.
	/// </summary>
	void _BuildDetailLogText()
	{
		if (MissionTransitionService.debriefMission != null)
		{
    		logText = "Mission Log:\n";
    		int maxEntriesToShow = 15;
    		bool foundEngagement = false;
    		int startEntryToShow = 0;
    		int endEntryToShow = debriefMission.logEntries.Count;
    		if (endEntryToShow > maxEntriesToShow)
    		{
    			startEntryToShow = debriefMission.logEntries.Count - maxEntriesToShow;
	  		  	for (int i = startEntryToShow; i < endEntryToShow; ++i)
	  		  	{
	  		  		LogEntry l = debriefMission.logEntries[i];
	  		  		if (l.actionEntry == LogEntry.ActionType.playerEngagedEnemy)
	  		  		{
	  		  			foundEngagement = true;
	  		  			--startEntryToShow;
	  		  			break;
	  		  		}
	  		  	}
	  		  }
    	  	for (int i = startEntryToShow; i < endEntryToShow; ++i)
    	  	{
    	  		LogEntry l = debriefMission.logEntries[i];
    	  		switch (l.actionEntry)
    	  		{
    	  		case LogEntry.ActionType.playerKilledSomeone:
    	  		case LogEntry.ActionType.enemyKilledSomeone:
    	  			if (l.unit != null)
    	  			{
    	  				logText += "\n(" + TimeFormat.ConvertSecondsIntoDisplayableText(l.timeStamp) + ") " + l.unit.displayName + " killed";
    	  				if (l.weapon != null)
    	  				{
    	  					logText += " with " + l.weapon.displayName;
    	  				}
    	  			}
    	  			break;
    	  		case LogEntry.ActionType.playerCrashed:
    	  			if (l.weapon != null)
    	  			{
    	  				logText += "\n(" + TimeFormat.ConvertSecondsIntoDisplayableText(l.timeStamp) + ") Hit by " + l.weapon.displayName;
    	  				if (l.unit != null)
    	  				{
    	  					logText += " from " + l.unit.displayName;
    	  				}
    	  			}
    	  			break;
    	  		case LogEntry.ActionType.playerHitTheGround:
    	  			logText += "\n(" + TimeFormat.ConvertSecondsIntoDisplayableText(l.timeStamp) + ") Crashed into the ground";
    	  			break;
    	  		case LogEntry.ActionType.playerEngagedEnemy:
    	  			if ((!foundEngagement) && (l.unit != null))
    	  			{
    	  			    logText += "\n(" + TimeFormat.ConvertSecondsIntoDisplayableText(l.timeStamp) + ") Engaged enemy " + l.unit.displayName;
    	  			}
    	  			break;
    	  		} // END switch (l.actionEntry)
    	    } // END for (int i = startEntryToShow; i < endEntryToShow; ++i)
    	  	// A mission with no kills and no death ends with a disengage line timed at the mission
    	  	// duration.
    	  	if ((debriefMission.kills <= 0) && (!debriefMission.playerKilled))
    	  	{
    	  		logText += "\n(" + TimeFormat.ConvertSecondsIntoDisplayableText(debriefMission.duration) + ") Disengaged without scoring any kills";
    	  	}
	  		  
	    }
    } // END private void _BuildDetailLogText()
}
