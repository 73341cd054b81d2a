/*
 * Maps GUI rectangles between a 480×320 reference layout and the real screen, and holds game-wide
 * static state plus a screen fade effect. GUIScale.OnGUIStart has to run before the Get and Conv
 * methods, since it stores the per-axis ratios they multiply or divide by; until then both ratios
 * are 1. waveSpriteManager supplies the screen height and bottom inset that GUIScale reads. Define
 * holds the flight engine, mission record and run and pause flags that bullets and decoys poll.
 * ScreenFader ramps a black overlay and the audio volume over 0.3 seconds, and reports that it is
 * done only after several full-opacity draws.
 */
using System;

using UnityEngine;

using ValleRa.Math;


namespace ValleRa
{
	/// <summary>
	/// 端末依存の画面サイズを調整するクラス
	/// </summary>
	public class GUIScale
	{
		//端末の標準的な幅と高さ
		public const float baseWidth = 480.0f;
		public const float baseHeight = 320.0f;

		/// <summary>
		/// fullScreenかどうかの判定	（初回のみ計算する）
		/// </summary>
		public static bool fullScreen;

		/// <summary>
		/// GUIの標準画面比
		/// </summary>
		private static float ratioScaleWidth = 1.0f;
		private static float ratioScaleHeight = 1.0f;

		/// <summary>
		/// OnGUIの開始時に呼ばれる
		/// </summary>
		public static void OnGUIStart(bool bFullScreen)
		{
			//get width and height ratio  
			float gwidth = UnityEngine.Screen.width / baseWidth;

			//get screen height  
			float sheight = waveSpriteManager.GetScreenHeight(bFullScreen);
			// The height comes from waveSpriteManager.GetScreenHeight, which returns Screen.height
			// whatever bFullScreen is.
			float gheight = sheight / baseHeight;

			// For example, a 960×640 screen gives both ratios as 2. fullScreen is then false,
			// because 960/640 is 1.5, while 1920×1080 (1.78) is above the 1.7 cutoff.
			ratioScaleWidth = gwidth;
			ratioScaleHeight = gheight;

			//フルスクリーンかどうかの判定
			fullScreen =
				((float)UnityEngine.Screen.width / (float)UnityEngine.Screen.height) > 1.7f;
		}

		/// <summary>
		/// 端末依存の横サイズを取得
		/// </summary>
		public static float GetWidth(float width)
		{
			//出力先のGUIの幅から求めたウィンドウの大きさを返す
			return width * ratioScaleWidth;
		}

		/// <summary>
		/// 端末依存の縦サイズを取得
		/// </summary>
		public static float GetHeight(float height)
		{
			//出力先のGUIの幅から求めた高さをウィンドウの大きさを返す
			return height * ratioScaleHeight;
		}

		/// <summary>
		/// 端末依存の領域サイズを取得
		/// </summary>
		public static Rect GetRect(Rect rect)
		{
			// Each axis is scaled on its own, so when the screen's aspect differs from 3:2 the
			// rectangle is stretched rather than letterboxed.
			return new Rect(rect.x * ratioScaleWidth, rect.y * ratioScaleHeight, rect.width * ratioScaleWidth, rect.height * ratioScaleHeight);
		}

		/// <summary>
		/// 標準領域サイズを取得
		/// </summary>
		public static Rect GetStandardRect()
		{
			return new Rect(0, 0, (float)UnityEngine.Screen.width, (float)UnityEngine.Screen.height);
		}

		/// <summary>
		/// 端末依存の領域サイズを、標準領域サイズに対する中央の配置座標を算出する
		/// </summary>
		public static Rect GetRebaseRect(Rect rcScreen)
		{
			//幅と高さを把握
			//waveSpriteのサイズはbaseWidth, baseHeightと同じなので、positionが分かれば良い
			float position_X = 0.5f * (baseWidth * ratioScaleWidth - rcScreen.width);
			// rcScreen's own x and y are ignored. With a ratio of 2 and a rectangle 400 wide, x =
			// 0.5 × (960 − 400) = 280; the result is negative when the rectangle is wider than the
			// scaled base.
			float position_Y = 0.5f * (baseHeight * ratioScaleHeight - rcScreen.height);
			return new Rect(
				position_X,
				position_Y,
				rcScreen.width, rcScreen.height);
		}

		/// <summary>
		/// 位置が画面内にあるかを判定する
		/// </summary>
		/// <returns>画面内ならtrue</returns>
		/// <param name="disPos">Postion.</param>
		public static bool IsRectScreen(UnityEngine.Vector3 disPos)
		{
			// The strict comparisons treat points lying exactly on an edge, such as x = 0, as off
			// screen.
			return (disPos.x > 0 && disPos.x < UnityEngine.Screen.width &&
					disPos.y > 0 && disPos.y < UnityEngine.Screen.height);
		}

		/// <summary>
		/// 標準領域サイズ(幅480, 高さ320)
		/// </summary>
		/// <returns>標準領域サイズ</returns>
		public static Rect GetBaseRect()
		{
			return new Rect(0, 0, baseWidth, baseHeight);
		}

		/// <summary>
		/// UnityScreen上の領域を、基準解像度の領域に変換する
		/// </summary>
		public static Rect ConvScreenBaseRect(Rect rcScreen)
		{
			float conversionRateW = 1 / ratioScaleWidth;
			float conversionRateH = 1 / ratioScaleHeight;
			// This reverses GetRect: with both ratios at 2, (20, 20, 200, 100) maps back to (10,
			// 10, 100, 50).
			return new Rect(rcScreen.x * conversionRateW, rcScreen.y * conversionRateH, rcScreen.width * conversionRateW, rcScreen.height * conversionRateH);
		}

		/// <summary>
		/// UnityScreen上の横幅を、基準解像度の長さに変換する
		/// </summary>
		public static float ConvBaseScreenWidth(float baseW)
		{
			return baseW / ratioScaleWidth;
		}

		/// <summary>
		/// UnityScreen上の高さを、基準解像度の長さに変換する
		/// </summary>
		public static float ConvBaseScreenHeight(float baseH)
		{
			return baseH / ratioScaleHeight;
		}

		/// <summary>
		/// 上下左右の余白部分を取得
		/// </summary>
		public static Rect GetBlackBarRect()
		{
			return waveSpriteManager.GetBlackBarRect();
		}

		/// <summary>
		/// 基準解像度での右端の位置を取得
		/// </summary>
		public static float GetBaseRightEdge()
		{
			// GetSideInset returns 0, so this currently yields baseWidth, 480.
			return baseWidth - waveSpriteManager.GetSideInset() / ratioScaleWidth;
		}
	}
		
	/// <summary>
	/// 画面情報を提供するクラス
	/// </summary>
	public class waveSpriteManager
	{
		public enum ScreenStatus
		{
			NONE        = 0,
			TITLE		= 1,
			M_MENU		=2,
			M_MAP		=3,
			P_MENU		=4,
			GAME        =5,
			R_MENU      =6,
			SHARE		=7,
		}

		public const ScreenStatus	initialScreen	=	ScreenStatus.NONE;
		public const bool	showInitLoading	=	false;
		public const bool	isLockOrient	=	true;
		public const bool	isLockOrientL	=	false;
		public const bool	isLockOrientR	=	false;

		public static float GetScreenWidth()
		{
			return UnityEngine.Screen.width;
		}

		public static float GetScreenHeight(bool bFullScreen)
		{
			return UnityEngine.Screen.height;
		}

		/// <summary>
		/// 下部の余白部分を取得
		/// </summary>
		public static Rect GetBlackBarRect()
		{
			float inset = GetBottomInset();
			// A full-width strip, inset pixels tall, lying along the bottom edge of the screen.
			return new Rect(0, UnityEngine.Screen.height - inset, (float)UnityEngine.Screen.width, inset);
		}

		private static float	GetBottomInset()
		{
			return ssp43133.e501z4tn();
		}

		public static float GetSideInset()
		{
			return 0f;
		}
	}

	/// <summary>
	/// ゲーム全体で共有する状態
	/// </summary>
	public class Define
	{
		/// <summary>
		/// These are static, so a single set of values is shared by every caller; bullets and
		/// decoys update only while isGameRunning is true and isPaused is false.
		/// </summary>
		public static FlightEngine flightEngine;
		public static MissionController missionRecord;
		public static bool isGameRunning;
		public static bool isPaused;
		public static bool stateFlag1;
		public static bool stateFlag2;
		public static bool stateFlag3;
		public static bool isOnline;
		public static UnityEngine.Texture2D fadeTexture;
		public static UnityEngine.Texture2D loadingTexture;

		/// <summary>
		/// ネットワークに接続できなくなったらオンライン状態を解除する
		/// </summary>
		public static void CheckNetwork()
		{
			if (isOnline)
			{
				// This can only clear isOnline, never set it.
				isOnline = UnityEngine.Application.internetReachability != NetworkReachability.NotReachable;
			}
		}

		public static MissionController CreateMissionRecord()
		{
			AircraftType setting = sxc1ihj3.cvsv677p(nc7324g8.za65sd42);
			fyb60f0o.w106l0s8(setting);
			// An existing record is reused and reinitialised through n7p2b4i0 rather than
			// replaced.
			if (missionRecord == null)
			{
				missionRecord = new MissionController();
			}
			int value1 = fyb60f0o.x628j359;
			int value2 = g3i2g4x1.dvp02jt5();
			missionRecord.n7p2b4i0(value1, value2, setting);
			return missionRecord;
		}

		public static void RecordScore(double value)
		{
			// Values are dropped while the game is paused or when no mission record exists.
			if (missionRecord != null && !isPaused)
			{
				missionRecord.qecpqvd4(value);
			}
		}

		public static void RecordTime(double value)
		{
			if (missionRecord != null && !isPaused)
			{
				missionRecord.pv4w90kd(value);
			}
		}

		public static void ExitMission()
		{
			// After this, RecordScore and RecordTime are no-ops until CreateMissionRecord runs
			// again.
			missionRecord = null;
			flightEngine = null;
		}
	}

	/// <summary>
	/// 画面を暗転させるクラス
	/// </summary>
	public partial class ScreenFader
	{
		/// <summary>
		/// maxStep caps how far one call can advance the fade, so one long frame cannot jump
		/// straight to black; the fade needs no fewer than three calls.
		/// </summary>
		private const float maxStep = 0.1f;
		private const float fadeDuration = 0.3f;

		private float elapsed;
		private UnityEngine.Color color;
		private int drawCount;
		private readonly Rect drawRect;
		private readonly UnityEngine.Texture2D texture;

		public ScreenFader(UnityEngine.Texture2D texture)
		{
			elapsed = 0f;
			color = UnityEngine.Color.black;
			color.a = 0f;
			this.texture = texture;
			// The rectangle reaches one pixel past each screen edge and is sized once, at
			// construction.
			drawRect = new Rect(-1f, -1f, (float)(UnityEngine.Screen.width + 1), (float)(UnityEngine.Screen.height + 1));
		}

		/// <summary>
		/// 暗転を進める。暗転後に数フレーム描画したらtrueを返す
		/// </summary>
		public bool FadeOut(float deltaTime)
		{
			if (elapsed < fadeDuration)
			{
				// Example: a deltaTime of 0.5 is capped to 0.1, giving alpha 0.333 and volume
				// 0.667.
				float step = deltaTime > maxStep ? maxStep : deltaTime;
				elapsed += step;
				color.a = Math.Misc.Clamp(0f, 1f, elapsed / fadeDuration);
				UnityEngine.AudioListener.volume = 1f - color.a;
				return false;
			}

			color.a = 1f;
			UnityEngine.AudioListener.volume = 0f;
			// Once the fade is full, this returns true only after Draw has counted more than three
			// frames, that is, from the fourth draw on.
			return drawCount > 3;
		}

		public bool IsHalfway()
		{
			// 0.15 is half of fadeDuration.
			return elapsed > 0.15f;
		}

		/// <summary>
		/// 即座に暗転させる
		/// </summary>
		public void Complete()
		{
			// drawCount is not changed here, so FadeOut still waits for the full-opacity draws
			// before returning true.
			elapsed = fadeDuration;
			color.a = 1f;
			UnityEngine.AudioListener.volume = 0f;
		}

		public void Draw()
		{
			UnityEngine.Color previousColor = UnityEngine.GUI.color;
			UnityEngine.GUI.color = color;
			UnityEngine.GUI.DrawTexture(drawRect, texture, ScaleMode.StretchToFill, true);
			// The previous GUI color is restored so that later GUI calls are not tinted by the
			// fade.
			UnityEngine.GUI.color = previousColor;
			if (elapsed >= fadeDuration)
			{
				drawCount++;
			}
		}
	}
}
