using System;

using UnityEngine;

using ValleRa.Math;


namespace ValleRa
{
	// Interim copy of GUIScale, the part of waveSpriteManager that it uses, and ScreenFader from Define.cs (owc),
	// word for word. Define.cs is not in the build yet: its Define class needs FlightEngine, the mission record
	// t1gkv909, the aircraft list sxc1ihj3 and progress (fyb60f0o), and waveSpriteManager needs the banner
	// wrapper ssp43133 (PrefData). Delete this file when Define.cs joins the build.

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
			float gheight = sheight / baseHeight;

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
		/// 標準領域サイズ(幅480, 高さ320)
		/// </summary>
		/// <returns>標準領域サイズ</returns>
		public static Rect GetBaseRect()
		{
			return new Rect(0, 0, baseWidth, baseHeight);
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
		/// 基準解像度での右端の位置を取得
		/// </summary>
		public static float GetBaseRightEdge()
		{
			return baseWidth - waveSpriteManager.GetSideInset() / ratioScaleWidth;
		}
	}
		
	/// <summary>
	/// 画面情報を提供するクラス
	/// </summary>
	public class waveSpriteManager
	{
		public static float GetScreenHeight(bool bFullScreen)
		{
			return UnityEngine.Screen.height;
		}

		public static float GetSideInset()
		{
			return 0f;
		}
	}

	/// <summary>
	/// 画面を暗転させるクラス
	/// </summary>
	public class ScreenFader
	{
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
			drawRect = new Rect(-1f, -1f, (float)(UnityEngine.Screen.width + 1), (float)(UnityEngine.Screen.height + 1));
		}

		/// <summary>
		/// 暗転を進める。暗転後に数フレーム描画したらtrueを返す
		/// </summary>
		public bool FadeOut(float deltaTime)
		{
			if (elapsed < fadeDuration)
			{
				float step = deltaTime > maxStep ? maxStep : deltaTime;
				elapsed += step;
				color.a = Math.Misc.Clamp(0f, 1f, elapsed / fadeDuration);
				UnityEngine.AudioListener.volume = 1f - color.a;
				return false;
			}

			color.a = 1f;
			UnityEngine.AudioListener.volume = 0f;
			return drawCount > 3;
		}

		public bool IsHalfway()
		{
			return elapsed > 0.15f;
		}

		/// <summary>
		/// 即座に暗転させる
		/// </summary>
		public void Complete()
		{
			elapsed = fadeDuration;
			color.a = 1f;
			UnityEngine.AudioListener.volume = 0f;
		}

		public void Draw()
		{
			UnityEngine.Color previousColor = UnityEngine.GUI.color;
			UnityEngine.GUI.color = color;
			UnityEngine.GUI.DrawTexture(drawRect, texture, ScaleMode.StretchToFill, true);
			UnityEngine.GUI.color = previousColor;
			if (elapsed >= fadeDuration)
			{
				drawCount++;
			}
		}
	}
}
