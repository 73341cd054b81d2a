/*
 * Chooses a font size step from 1 to 6 based on screen height, and loads the largest numbered font
 * resource that exists at or below that step. When no numbered variant loads, the bare name is
 * tried.
 */
using UnityEngine;

using ValleRa.Math;


namespace ValleRa
{
	#region View固有の実装：フォント
	/// <summary>
	/// フォントクラス
	/// </summary>
	public class GameFont
	{
		/// <summary>
		/// 画面サイズに対応するフォントサイズの要素数返す
		/// </summary>
		/// <returns></returns>
		public static int GetSize()
		{
			int fontSize = 1;

			//フルスクリーン補正
			float baseHeight = 0.9f;

			float h = UnityEngine.Screen.height;
			float r = UnityEngine.Screen.width / h;
			// Wide screens (aspect 1.6 or more) lower every threshold by 10%. For example,
			// 1920×1080 gives thresholds of 288, 432, 540, 720 and 1080; 1080 is not below 1080,
			// so the step is 6. On a 1024×768 screen, 768 is below 800, so the step is 4.
			if (r < (16 / 10f))
			{
				baseHeight = 1.0f;
			}

			if (h < 320 * baseHeight)
			{
				fontSize = 1;
			}
			else if(h < 480*baseHeight)
			{
				fontSize = 2;
			}
			else if(h<600*baseHeight)
			{
				fontSize = 3;
			}
			else if (h < 800 * baseHeight)
			{
				fontSize = 4;
			}
			else if (h < 1200 * baseHeight)
			{
				fontSize = 5;
			}
			else 
				fontSize = 6;

			return fontSize;
		}

		/// <summary>
		/// フォントサイズを自動で調整
		/// </summary>
		/// <returns></returns>
		public static UnityEngine.Font LoadResource(string FontName)
		{
			// 画面サイズに対応するフォントサイズの要素数取得
			int size = GetSize();

			// 見つかったら
			for (int i = size; i > 0; --i)
			{
				// The name is the font name followed by i's decimal digits, such as "Font3", and
				// the loop counts down from size to 1.
				UnityEngine.Font font = (UnityEngine.Font)UnityEngine.Resources.Load(FontName + int.Parse(i.ToString()).ToString("0", System.Globalization.CultureInfo.InvariantCulture));
				if (font != null)
				{
					return font;
				}
			}

			// 見つからなかったら
			return (UnityEngine.Font)UnityEngine.Resources.Load(FontName);
		}
	}
	#endregion
}
