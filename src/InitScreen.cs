/*
 * Runs the title screen and hands off to the main scene. Start restores saved settings, dates and
 * campaign, picks the player aircraft and creates the sound players. Each frame, once the game is
 * not paused and the spinning title reports the right spin, Update loads the manager level once
 * and attempts sign-in. It then either shows a network-down message or starts loading the main
 * scene asynchronously and, when online, starts server checks and data fetches. OnGUI draws the
 * background, titles, a sign-in status line and any active network-down message, while the inited
 * flag makes the hand-off happen only once.
 */
using UnityEngine;
using System;
using System.Collections;
using ValleRa;

public class InitScreen : MonoBehaviour {
	public GUISkin customSkin;
	public Texture2D bg, title, title2, whiteTexture;

	private SpinningTitle m_TitleScreen;
	private SoundPlayer flybyPlayer, startSoundPlayer;
	/// <summary>
	/// The 480x320 design rectangle scaled by Rectu.ScreenRect; both the background and title2 are
	/// drawn into it.
	/// </summary>
	private Rect r;

	private bool inited = false;
	private bool managerLoaded = false;
	
	private bool doLoadLevel = false;
	
	float fadeTimer = 0;
	float fadeTime = 120;
	
	private string strSigningIn;
	private Boolean	_bSignInStarted;	// set true if we attempted to login to GPGS.
	private Boolean	_bSignInFinished;
	
	/// <summary>
	/// Seconds added by Update while no real sign-in has been attempted; reaching 90 aborts sign-in
	/// and raises the non-retry message.
	/// </summary>
	float signInTimeout = 0;

	/// <summary>
	/// The non-retry message blocks the hand-off until its Update returns true; the retry message
	/// gates _bSignInFinished.
	/// </summary>
	NetworkDownMessage nonRetryNetworkDownMessage = null, retryNetworkDownMessage = null;
	private bool _bSignInInProgress = false;

	// Use this for initialization
	void Awake ()
	{
		useGUILayout = false;
	}
	
	// Use this for initialization
	void Start ()
	{
		Screen.fullScreen = true;
		Screen.sleepTimeout = SleepTimeout.NeverSleep;

		UIViews.Init();

		Pref.canSave = true;
		// Reachability is sampled once here; Update queries it again each frame through
		// IsConnectedToInternet.
		Pref.isConnectedToInternet = Application.internetReachability == NetworkReachability.NotReachable ? false : true;

		GameStatsServer.SendConfig();
		ContentManager.Init();
		
		_bSignInInProgress = false;

		if (_bSignInInProgress)
		{
			strSigningIn = "Signing into Google Play Games...";
		}
		
		// Rectu must be initialised before the ScreenRect call below scales the design rectangle.
		Rectu.Init(true);

		if (whiteTexture != null)
		{
			GameMgr.whiteTexture = whiteTexture;
		}
		
		const int realWidth = 480;
		const int realHeight = 320;
		r = Rectu.ScreenRect (new Rect (
			0,
			0,
			realWidth,
			realHeight
		));
		
		m_TitleScreen = new SpinningTitle(title, !Pref.isEditorMode);

		if (!Pref.isEditorMode)
		{
			SaveData.Load();
		}
		
		GameDate.SetCurrentRealDatetime(SaveData.GetRealDate());
		GameDate.SetDisplayDatetime(SaveData.GetDisplayDate(), false);
		CampaignData.Reset(SaveData.GetCampaign());

		// This session check runs only after both dates have been loaded from the save.
		if (GameDate.IsNewSession())
		{
			CampaignData.isNewSession = true;
			GameMgr.canResume = false;
		}

		CampaignMgr.Select(CampaignData.campaignId);
		CampaignMgr.current.Reset();
		KeyStore.Refresh();

		if (SaveData.isFirstRun)
		{
			CampaignMgr.StartNewCampaign();
			GameMgr.SetPaused(false);
		}
		
		string playerAircraft = SaveData.GetString("PlayerAircraft");
		int aircraftIndex = Aircraft.GetIndex(playerAircraft);
		// Fallback chain: for example, an unknown saved name gives -1, then the default name is
		// tried, and if that is also -1, index 0 is used.
		if (aircraftIndex == -1)
		{
			aircraftIndex = Aircraft.GetIndex("P-51D_atg");
			if (aircraftIndex == -1)
			{
				aircraftIndex = 0;
			}
		}
		SaveData.playerAircraftIndex = aircraftIndex;
		
		CampaignData.RefreshVars();
		PlayerData.RefreshVars();
		
		flybyPlayer = new SoundPlayer("flyby", !Pref.isEditorMode, true);
		
		startSoundPlayer = new SoundPlayer("StartSound", false, false);
	}

	void TryToSignUserIn(){
		if (!_bSignInStarted)
		{
			_bSignInStarted = true;

			AndroidGPGS.InitInstance();
			
			// Allows 10 concurrent downloads on a first run or when not on a local network, and 20
			// otherwise.
			if (SaveData.isFirstRun || Application.internetReachability != NetworkReachability.ReachableViaLocalAreaNetwork)
				GameDownloadManager.SetMaxConcurrentDownloads(10);
			else
				GameDownloadManager.SetMaxConcurrentDownloads(20);

			retryNetworkDownMessage = null;

			if (IsConnectedToInternet())
			{
				_bSignInInProgress = true;
				strSigningIn = "Signing into Google Play Games...";
			}
		}
	} // TryToSignUserIn

	bool IsConnectedToInternet()
	{
		return Application.internetReachability != NetworkReachability.NotReachable ? true : false;
	}
	
	// Update is called once per frame
	void Update ()
	{
		Pref.Update();
		AndroidGPGS.Update();
		GameMgr.Update();
		
		if (Input.GetKeyUp(KeyCode.Escape))
		{
			GameMgr.QuitApplication(false);
		}
		
		// Nothing below runs until the title spin lines up, so hand-off waits for the animation.
		if (!GameMgr.isPaused && !inited && m_TitleScreen.IsRightSpin()) 
		{
			if (!managerLoaded)
			{
				ManagerLoader.LoadManagerLevel();
				managerLoaded = true;
			}
			
			// With no retry message active, sign-in counts as finished on the first pass.
			if (!_bSignInFinished)
			{
				Boolean bCallSigninComplete = true;
				
				if (retryNetworkDownMessage != null)
					bCallSigninComplete = retryNetworkDownMessage.Update();

				if (bCallSigninComplete)
					_bSignInFinished = true;
			}

			if (_bSignInFinished)
			{
				Boolean bGoToMainScreen = true;
				Boolean netMsgSignInUpdate = false;

				if (nonRetryNetworkDownMessage == null)
				{
					TryToSignUserIn();

					if(IsConnectedToInternet()) // don't move through initscreen unless we have connectivity.
					{
						bGoToMainScreen = false;

						// Once a real sign-in has been attempted, the status text is cleared and
						// the hand-off depends on whether the network data is current.
						netMsgSignInUpdate = AndroidGPGS.HasAttemptedRealSignin();
						if (!netMsgSignInUpdate)
						{
							// The timeout is in seconds of Time.deltaTime; at 60 frames per second
							// that is about 5400 frames.
							if (AndroidGPGS.HasSigninFailed() || signInTimeout >= 90f)
							{
								AndroidGPGS.AbortRealSignin();
								SaveData.isSavingEnabled = false;

								nonRetryNetworkDownMessage = new NetworkDownMessage("Unable to sign into Google Play Games!");
								strSigningIn = null;
							} else
								signInTimeout += Time.deltaTime;
						} else
						{
							_bSignInInProgress = false;
							strSigningIn = null;
							doLoadLevel = false;
						}
					} else // not connected to internet, so turning off saving.
						SaveData.isSavingEnabled = false;
				}

				if (nonRetryNetworkDownMessage != null)
				{
					bGoToMainScreen = false;
					netMsgSignInUpdate = nonRetryNetworkDownMessage.Update();
				}
				
				if (netMsgSignInUpdate)
				{
					// If the data is not current, inited stays false and the whole check repeats
					// next frame.
					bGoToMainScreen = PlanYearForm.IsNetworkDataCurrent();
				}
				
				if (bGoToMainScreen)
				{
					inited = true;
					// Clearing both messages stops OnGUI from drawing them over the loading scene.
					retryNetworkDownMessage = nonRetryNetworkDownMessage = null;
					StartCoroutine(LoadLevel());
					
					if (Application.internetReachability != NetworkReachability.NotReachable)
					{
						if (!CampaignData.isPapalCampaign)
						{
							GameStatsServer.CheckServer();
							GameDownloadManager.Check();
							BaseDatas.Fetch();
						}
						
						if (!CampaignData.isPapalCampaign)
						{
							ComponentRepository.Fetch();
						}
						
						ManagersData.Fetch();
					}
					
					if (startSoundPlayer != null && startSoundPlayer.isReady && !startSoundPlayer.hasFinished)
					{
						startSoundPlayer.Stop();
					}
				}
			}
		}
		
		m_TitleScreen.OnUpdate();
	}

	IEnumerator LoadLevel() 
	{ 
		// Yielding the AsyncOperation resumes the coroutine only after the scene has finished
		// loading.
		AsyncOperation async_load = Application.LoadLevelAsync("MainScreen");
		yield return async_load;
	}
	
	void OnGUI() {
		if (customSkin != null) {
			GameMgr.SetGUISkin(customSkin);
			GUI.skin = customSkin;
		}
		
		GUI.DrawTexture(r, bg, ScaleMode.StretchToFill, false);
		
		m_TitleScreen.OnGUI();
		if (title2 != null && managerLoaded)
		{
			GUI.DrawTexture(r, title2, ScaleMode.ScaleToFit, true, 1.5f);
		}
	
		// The status line is drawn only when no network message is shown and no level load is
		// flagged.
		if (!GameMgr.isPaused && managerLoaded && retryNetworkDownMessage == null && nonRetryNetworkDownMessage == null &&
			!doLoadLevel)
		{
			if (_bSignInInProgress && fadeTimer < fadeTime)
			{
				TextMgr.DrawString(strSigningIn, 0f);
			}
			else
			{
				TextMgr.UseSmall2Font(false);
			}
		}
		
		// The non-retry message takes precedence, so only one message is drawn per frame.
		if (nonRetryNetworkDownMessage != null)
		{
			nonRetryNetworkDownMessage.OnGUI();
		}
		else if (retryNetworkDownMessage != null)
		{
			retryNetworkDownMessage.OnGUI();
		}
		
		GameMgr.FinishedDrawingGUI();
	}
}
