using System.Collections;
using System.Collections.Generic;
using ValleRa;
using UnityEngine;

/// <summary>
/// Boot screen for the expansion file. On the first OnGUI it looks for the main OBB, starts the
/// Google Play download if it is missing, and loads InitScreen once the file reads. state is 0
/// before that check, -1 while checking, 1 while downloading and 2 once the file is present.
/// </summary>
public class DownloadObb : MonoBehaviour
{
	// the scene to load once the data is available
	private const string sceneToLoad = "InitScreen";

	// height of the cancel button
	private const float ChannelTitleHeight = 40f;

	// height of the download bar
	private const float DownloadBarHeight = 60f;

	// custom GUI skin
	public GUISkin customSkin;

	// the background
	public Texture2D bg;

	// the title
	public Texture2D title;

	// the title 2
	public Texture2D title2;

	// the white texture
	public Texture2D WhiteTexture;

	// handle fades
	private MissionLogo missionLogo;

	// -1 = checking, 0 = unassigned, 1 = started download, 2 = download already exists
	private int state;

	// error message to display
	private string returnFilePath;

	// exit without the fade
	private bool isGuiHidden;

	// draw the second title
	private bool hasTitle2;

	// is download bar shown?
	private bool isDownloadBarShown;

	// the path of the expansion files
	private string expPath;

	// the path of the main obb file
	private string mainObbPath;

	// user cancelled by sending event to exit Application
	private bool isWaitingtoExit;

	// wait until we get OnApplicationFocus before checking for the main OBB file
	private bool waitForResume;

	// the application is quitting
	private bool userExited;

	// the flyby sound
	private soundController logoFade;

	// the fader used when exiting
	private static ExitFader skipFader;

	// the data found notice was sent
	private bool isFirstDelay;

	// nothing to do on pause
	void OnApplicationPause(bool pause)
	{
	}

	// the player has app focus?
	void OnApplicationFocus(bool focus)
	{
		// Focus changes are ignored until the OnGUI check has run. Losing focus hides the bar and
		// stops the download. Regaining focus releases CheckHasFocusGained, which polls
		// waitForResume.
		if (state != 0)
		{
			if (focus)
			{
				waitForResume = true;
			}
			else
			{
				isDownloadBarShown = false;
				DownloadNotifier.StopDownload();
			}
		}
	}

	// apply some simple checks on start
	void Start()
	{
		// set specific screen properties
		Screen.fullScreen = true;
		// -1 is SleepTimeout.NeverSleep, so the display stays on while the download runs.
		Screen.sleepTimeout = -1;

		// setup the screen data
		Viper.Setup(true);

		// set the licensing public key
		GooglePlayDownloader.Library_Init("YOUR_LICENSE_PUBLIC_KEY");
	}

	// check the download state
	private void CheckDownloadState()
	{
		// set the y offset of the cancel label
		float yOffset = 0f;
		// The text is shifted down by the bar height (60) whenever the bar flag is set. OnGUI sets
		// that flag for every error, so error text is always shifted.
		if (isDownloadBarShown)
		{
			yOffset = DownloadBarHeight;
		}

		// no error message to show
		if (returnFilePath == null)
		{
			// download already exists
			if (state == 2)
			{
				// display the loading text
				TextScreenManager.ShowTextByLanguage(false);
			}
		}
		else
		{
			// display the error text
			TextScreenManager.ShowTextCustom(returnFilePath, yOffset);
		}
	}

	// the download cancel button
	private void UpdateCancelButton()
	{
		// check if download bar is displayed
		if (isDownloadBarShown && GUI.Button(new Rect((float)(Screen.width / 2 - 60), Screen.height - DownloadBarHeight, 120f, ChannelTitleHeight), "Cancel"))
		{
			// simulate a user clicking on escape
			isWaitingtoExit = true;
		}
	}

	// check every frame the state of the download
	void Update()
	{
		// we need to exit application once fades are blurred
		if (isWaitingtoExit)
		{
			// blur the game again
			if (!userExited)
			{
				// isGuiHidden skips the exit fade, so a cancelled download quits on this frame.
				bool finished = isGuiHidden;
				if (!finished)
				{
					// check that we're using the exit fader
					if (skipFader == null)
					{
						// The first exiting frame only creates the fader. It advances from the
						// next frame, so a quit takes at least one extra frame.
						skipFader = new ExitFader(WhiteTexture);
					}
					else
					{
						// The fader reports true once its fade is complete, which triggers the
						// quit below.
						finished = skipFader.Update(Time.deltaTime);
					}
				}

				// exit the application
				if (finished)
				{
					// Set before Quit so later frames neither quit again nor draw anything in
					// OnGUI but black.
					userExited = true;
					Application.Quit();
				}
			}
		}
		else
		{
			// update the missionLogo fader
			if (missionLogo != null)
			{
				missionLogo.Update();
			}

			// notify once that the data is present
			if ((state == 2) && !isFirstDelay)
			{
				// isFirstDelay makes DataReady fire once, on the first Update after state reaches
				// 2.
				DownloadNotifier.DataReady();
				isFirstDelay = true;
			}
		}
	}

	// creates the animated GUI consisting of the fade and download bar
	void OnGUI()
	{
		// full screen bounds
		Rect screenBounds;
		// Overhangs the top-left by one pixel. On 800x480 this gives (-1, -1, 801, 481), covering
		// x from -1 to 800.
		screenBounds = new Rect(-1f, -1f, (float)(Screen.width + 1), (float)(Screen.height + 1));
		if (userExited)
		{
			// draw black texture because nothing will remove this GUI
			GUI.color = Color.black;
			// The white texture tinted by GUI.color gives plain black.
			GUI.DrawTexture(screenBounds, WhiteTexture, ScaleMode.StretchToFill, false);

			// nothing else to draw
			return;
		}

		// draw the background of the app
		GUI.DrawTexture(screenBounds, bg, ScaleMode.StretchToFill, false);

		// ensure that we keep drawing after fade finished
		if (skipFader != null)
		{
			// Drawn before the Escape check and the early return, so the fade keeps covering the
			// screen while exiting.
			skipFader.Draw();
		}

		// check if player is exiting app
		if (Input.GetKeyUp(KeyCode.Escape))
		{
			// simulate a user clicking on escape
			isWaitingtoExit = true;
		}

		// stop everything on exit
		if (isWaitingtoExit)
		{
			// While exiting, the logo, the texts and the state check below are skipped.
			return;
		}

		// draw the logo
		if (missionLogo != null)
		{
			missionLogo.Draw();
		}

		// draw the second title
		if ((title2 != null) && hasTitle2)
		{
			// hasTitle2 is only set once a logo exists and has finished sliding, so the download
			// path never draws it.
			GUI.DrawTexture(screenBounds, title2, ScaleMode.ScaleToFit, true, 1.5f);
		}

		// an error message is shown
		if (returnFilePath != null)
		{
			// Any error forces the bar flag so the Cancel button is offered as the way out.
			isDownloadBarShown = true;
		}

		// update the texts first
		CheckDownloadState();

		// must be below the texts
		UpdateCancelButton();

		// cancel GUI for some conditions
		if (returnFilePath != null)
		{
			// Once an error is set, the state check is never reached again.
			return;
		}

		// check that logo fade is available
		if (missionLogo == null || missionLogo.CompletedFadeOut())
		{
			if (!hasTitle2 && missionLogo != null)
			{
				hasTitle2 = true;
			}
		}

		// break down into multiple calls
		if (state == 0)
		{
			// set state so coroutine doesn't get called again
			state = -1;

			// get the expansion path
			try
			{
				// state is already -1, so this block runs once whatever happens. Any exception
				// from these plugin calls lands in the catch and shows a fixed message.
				expPath = GooglePlayDownloader.GetExpansionFilePath();
				// error finding the path
				if (expPath == null)
				{
					// stop the flyby sound
					DestroyFaderGuiOnly();

					// display an error on the screen, I am considering this a critical error
					returnFilePath = "External storage not available";
				}
				else
				{
					// check if the main OBB file exists
					mainObbPath = GooglePlayDownloader.GetMainOBBPath(expPath);

					// download does not exist
					if (mainObbPath == null)
					{
						// start downloading
						state = 1;

						// stop the flyby sound
						DestroyFaderGuiOnly();

						// start the download through the plugin
						GooglePlayDownloader.FetchOBB();

						// wait until the app loses focus then returns
						StartCoroutine(CheckHasFocusGained());
					}
					else
					{
						// download completed
						state = 2;

						// create the logo and the flyby sound
						CreateFaderGuiAndDownloader();

						// load the game scene
						StartCoroutine(EventualCheckMainObbLoad());
					}
				}
			}
			catch
			{
				// stop the flyby sound
				DestroyFaderGuiOnly();

				// incase files system fails to open file because incorrect permissions on external storage
				returnFilePath = "Error opening data file";
			}
		}
	}

	// wait until the app regains focus to check if the MAIN.OBB file has downloaded
	IEnumerator CheckHasFocusGained()
	{
		// wait until it resumes
		do
		{
			// The body runs before the test, so the file is rechecked no sooner than 0.5 s after
			// the download starts. After that it is rechecked at the first 0.5 s tick after focus
			// returns.
			yield return new WaitForSeconds(0.5f);
		} while (!waitForResume);

		// check for the file once again
		mainObbPath = GooglePlayDownloader.GetMainOBBPath(expPath);

		// download was cancelled
		if (mainObbPath == null)
		{
			// download was cancelled so proceed directly to exit without illegible text
			isWaitingtoExit = true;
			// Update reads this flag and quits without the fade.
			isGuiHidden = true;
			DownloadNotifier.StopDownload();
		}
		else
		{
			// check for obb again
			StartCoroutine(EventualCheckMainObbLoad());
		}
	}

	// load the game scene when download is not needed
	IEnumerator EventualCheckMainObbLoad()
	{
		// download completed
		state = 2;

		// reset the screen setup
		Viper.Setup(true);

		// wait at least once
		do
		{
			// Waits at least 0.5 s even with no logo, then keeps waiting until the logo slide
			// completes.
			yield return new WaitForSeconds(0.5f);
		}
		// wait until the logo has finished before the Load
		while (missionLogo != null && !missionLogo.CompletedFadeOut());

		// build the file url
		string url = "file://" + mainObbPath;

		// try to find the file in the cache (don't use a version)
		WWW www = WWW.LoadFromCacheOrDownload(url, 0);

		// wait until www has finished loading
		yield return www;

		// show the error if loading failed
		if (www.error != null)
		{
			// The error text stays on screen, and OnGUI stops before the state check from then on.
			returnFilePath = www.error;
		}
		else
		{
			// proceed to next loading call
			StartCoroutine(WaitForGameScene());
		}
	}

	// wait until scene has loaded
	IEnumerator WaitForGameScene()
	{
		// download completed
		state = 2;

		// reset the screen setup
		Viper.Setup(true);

		// load the Game scene
		AsyncOperation async = Application.LoadLevelAsync(sceneToLoad);
		// Yielding the AsyncOperation resumes this coroutine when the scene load completes.
		yield return async;
	}

	// create the logo and start the flyby sound
	private void CreateFaderGuiAndDownloader()
	{
		// set up the scene fader
		SceneFader.Setup();

		// the sliding logo
		missionLogo = new MissionLogo(title, true);

		// play the flyby sound
		logoFade = new soundController("flyby", true, true);

		// prepare the menu
		DataCollector.userDestroyedSplash = true;
	}

	// stop and remove the flyby sound
	private void DestroyFaderGuiOnly()
	{
		// silence and destroy the flyby
		logoFade = new soundController("flyby", false, true);
	}
}
