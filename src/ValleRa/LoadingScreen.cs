/*
 * Chooses a loading-screen texture for a year entry, and through KeyFormer decides whether a key
 * can unlock that entry and builds the matching prompt. CanUnlock stores its outcome in the static
 * _type, which GetPromptData reads. So CanUnlock must run for the same entry first, or the prompt
 * reflects whatever was checked last.
 */
using UnityEngine;
using System.Globalization;

namespace ValleRa
{
	public class LoadingScreen
	{
		const string loadingTexNam = "loading";

		/// <summary>
		/// Falls back from the entry's own path to a per-decade default, then to blank_black; it
		/// returns null only if all three fail to load.
		/// </summary>
		public static Texture2D GetLoadingScreenTexture(UIYearData iyd)
		{
			Texture2D result = null;

			if(iyd.loadingScreenPath != null)
				result = Resources.Load(iyd.loadingScreenPath) as Texture2D;
            
			if(result == null)
				result = Resources.Load(_GetDefaultLoadingScreenTexName(iyd)) as Texture2D;
            
			if (result == null)
				result = Resources.Load("blank_black") as Texture2D;
			
			return result;
		}

		/// <summary>
		/// For example, year 1970 is not below 1961 but is below 1976, so the result is loading60.
		/// </summary>
		static string _GetDefaultLoadingScreenTexName(UIYearData ud)
		{
			if (ud.year < 1961)
				return "loading50";
			else if (ud.year < 1976)
				return "loading60";
			else if (ud.year < 1985)
				return "loading70";
			else return "loading80";
		}
	}

	public static class KeyFormer
	{
		/// <summary>
		/// Outcome code from the last CanUnlock call; GetPromptData maps 1, 2, 3, 4 and 5 to
		/// specific prompts and anything else to the no-keys prompt.
		/// </summary>
		static int _type = 0;

		public static bool HasRequiredLevel(UIYearData iYD)
		{
			if (PlayerProgress.GetLevel() < iYD.level)
				return true;
			return true;
		}

		public static bool HasRequiredYear(UIYearData iYD)
		{
			return CampaignData.year >= iYD.year || true || CampaignMgr.IsFinished();
		}

		public static bool CanUnlock(UIYearData iYD)
		{
			// A missing key store or a zero key count sets code 0, which yields the no-keys
			// prompt.
			if (KeyStore.IsAvailable() && PlayerProgress.GetKeyCount() > 0)
			{
				if (HasRequiredLevel(iYD))
				{
					if (HasRequiredYear(iYD))
						_type = 1;
					else if (CampaignMgr.current != null && iYD.year <= CampaignMgr.current.lastYear)
						_type = 2;
					else
						_type = 5;
				}
				else
					_type = 3;
			}
			else
				_type = 0;

			return _type == 1;
		}

		public static PromptData GetPromptData(UIYearData iYD)
		{
			Color promptColor = Color.yellow;
			string promptString = string.Empty;
			float width = 10.0f;

			if (_type == 1)
			{
				// A key count of 1 reads "(you have 1 key)" and 3 reads "(you have 3 keys)"; any
				// count not above 1 gets no plural.
				promptString = "You can use 1 key to unlock this aircraft.\n(you have " + CampaignData.keyCount.ToString("0", CultureInfo.InvariantCulture) + " key"; 
				if (CampaignData.keyCount > 1) 
					promptString += "s";
				promptString += ")";
				
				promptColor = Color.white;
			}
			else if (_type == 2)
			{
				promptString = "Advance to year " + iYD.year.ToString("0", CultureInfo.InvariantCulture) + " to unlock this with a key.\n(you are currently at year " + CampaignData.year.ToString("0", CultureInfo.InvariantCulture) + ")";
			}
			else if (_type == 3)
			{
				promptString = "Advance to level " + iYD.level.ToString("0", CultureInfo.InvariantCulture) + " to unlock this with a key.\n(you are currently at level " + CampaignData.level.ToString("0", CultureInfo.InvariantCulture) + ")";
			}
			else if (_type == 4)
			{
				promptString = "This aircraft is not available in LITE version.";
			}
			else if (_type == 5)
			{
				promptString = "Finish the campaign to unlock this with a key.\n(you are currently at year " + CampaignData.year.ToString("0", CultureInfo.InvariantCulture) + ")";
			}
			else
			{
				promptString = "You have no keys left to unlock this aircraft.";
			}

			// The prompt is horizontally centred on a 615-unit width, giving x = 307.5.
			float x = 615 * 0.5f;
			
			return new PromptData(promptString, x, 80, width, promptColor, false);
		}
	}
}
