/*
 * Stores one play record as a single tab-separated line and restores it. SerializeString writes
 * every field of the current version, starting with the hash seed and version and ending with a
 * check sum. DeserializeString reads fields by position, takes later ones only when the stored
 * version has them, and compares the recomputed sum with the stored one. DeserializeAndVaridate
 * wraps that with upgrades of old skill values and range checks, and turns any parse exception
 * into false.
 */
using System;
using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// バリアブルビーター情報変数のセーブデータ。
	/// </summary>
	public class Save_VariableBeater
	{
		// ==============================================================
		// 定数
		// ==============================================================

		/// <summary>
		/// セーブデータのバージョン。
		/// </summary>
		private const int CURRENT_VERSION = 15;
		/// <summary>
		/// The column count SerializeString writes: seed, version, 35 fields and the sum.
		/// </summary>
		private const int MAX_ITEMS = 38;
		/// <summary>
		/// Written as the first column and added into the sum; reading uses whatever value that
		/// column holds.
		/// </summary>
		private const int HASH_SEED = 4267;
		/// <summary>
		/// The oldest layout: seed, version, the 18 fields up to skill_down, and the sum.
		/// </summary>
		private const int MIN_ITEMS = 21;
		private const char SPLIT = '\t';

		// ==============================================================

		public int version;
		public string player_name;
		public string player_catch;
		public string epitaph;
		public int serial_no;
		public int nth_player;
		public int game_score;
		public string last_stage;
		public int chapter_count;
		public int chapter_max;
		public bool perfect;
		public double combo_lineup;
		public int can_fatigue_point;
		public int irregular_score_min_degree;
		public int skill_point;
		public int skill_level;
		public int skill_left;
		public int skill_right;
		public int skill_down;
		public string stage_data_here;
		public bool use_out_side;
		public bool is_rubble;
		public bool is_brilliant;
		public int weakpoint_hp;
		public int random_key;
		public int clear_degree;
		public int growth_rate_nml;
		public bool is_reinforced;
		public bool is_qa_entry;
		public int growth_rate_max;
		public bool is_over_rubble;
		public int chap_pow_short;
		public int growth_rate_lowest;
		public int stethoscope_eyes;
		public int stethoscope_sense;
		public int special_id;

		public Save_VariableBeater()
		{
			Clear();
		}

		public void Clear()
		{
			version = CURRENT_VERSION;

			player_name = "";
			player_catch = "";
			epitaph = "";

			serial_no = 0;
			nth_player = 0;
			game_score = 0;
			last_stage = "Attack1";

			// The lowest value Validate accepts.
			chapter_count = 1945;
			chapter_max = 0;
			perfect = false;

			combo_lineup = 0.0;
			can_fatigue_point = 0;
			irregular_score_min_degree = 0;

			skill_point = 0;
			skill_level = 0;
			skill_left = 0;
			skill_right = 0;
			skill_down = 0;

			// A null here is written as an empty column, so a reloaded record holds "".
			stage_data_here = null;

			use_out_side = false;
			is_rubble = false;
			is_brilliant = false;
			weakpoint_hp = 0;
			// SerializeString writes a fresh RandomKey.GetKey() result in this column rather than
			// this field; a read of version 6 or later stores it here.
			random_key = RandomKey.GetKey();

			clear_degree = 0;
			growth_rate_nml = 0;
			is_reinforced = false;
			is_qa_entry = false;
			growth_rate_max = 0;
			is_over_rubble = false;
			chap_pow_short = 0;
			growth_rate_lowest = 0;
			stethoscope_eyes = 0;
			stethoscope_sense = 0;
			special_id = 0;

			return;
		}

		/// <summary>
		/// 文字列にシリアライズする。
		/// </summary>
		/// <returns></returns>
		public string SerializeString()
		{
			int test = HASH_SEED;
			int get_hash = GetHashCode(test);
			// The seed starts the sum, so the reader can recompute it from the first column. With
			// cleared fields the last column is 4267 + 7 (length of "Attack1") + 1945 = 6219.
			// combo_lineup is written with three decimals, so 1.5 becomes 1.500.
			return test.ToString() + SPLIT +
						CURRENT_VERSION.ToString() + SPLIT +
						player_name + SPLIT +
						player_catch + SPLIT +
						epitaph + SPLIT +
						serial_no.ToString() + SPLIT +
						nth_player.ToString() + SPLIT +
						game_score.ToString() + SPLIT +
						last_stage + SPLIT +
						chapter_count.ToString() + SPLIT +
						chapter_max.ToString() + SPLIT +
						perfect.ToString() + SPLIT +
						combo_lineup.ToString("0.000") + SPLIT +
						can_fatigue_point.ToString() + SPLIT +
						irregular_score_min_degree.ToString() + SPLIT +
						skill_point.ToString() + SPLIT +
						skill_level.ToString() + SPLIT +
						skill_left.ToString() + SPLIT +
						skill_right.ToString() + SPLIT +
						skill_down.ToString() + SPLIT +
						stage_data_here + SPLIT +
						use_out_side.ToString() + SPLIT +
						is_rubble.ToString() + SPLIT +
						is_brilliant.ToString() + SPLIT +
						weakpoint_hp.ToString() + SPLIT +
						RandomKey.GetKey().ToString() + SPLIT +
						clear_degree.ToString() + SPLIT +
						growth_rate_nml.ToString() + SPLIT +
						is_reinforced.ToString() + SPLIT +
						is_qa_entry.ToString() + SPLIT +
						growth_rate_max.ToString() + SPLIT +
						is_over_rubble.ToString() + SPLIT +
						chap_pow_short.ToString() + SPLIT +
						growth_rate_lowest.ToString() + SPLIT +
						stethoscope_eyes.ToString() + SPLIT +
						stethoscope_sense.ToString() + SPLIT +
						special_id.ToString() + SPLIT +
						get_hash.ToString();
		}

		/// <summary>
		/// 文字列からデシリアライズする。
		/// </summary>
		/// <param name="str"></param>
		/// <returns></returns>
		public bool DeserializeString(string str)
		{
			// Split keeps empty columns, so empty strings still hold their position.
			string[] items = str.Split(SPLIT);

			// A count outside 21..38 fails here; a line too short for its version throws when
			// indexed, which DeserializeAndVaridate catches.
			if (items.Length < MIN_ITEMS || items.Length > MAX_ITEMS)
			{
				return false;
			}
			int i = 0;

			int data_hash = Convert.ToInt32(items[i++]);
			version = Convert.ToInt32(items[i++]);

			player_name = items[i++];
			player_catch = items[i++];
			epitaph = items[i++];

			serial_no = Convert.ToInt32(items[i++]);
			nth_player = Convert.ToInt32(items[i++]);
			game_score = Convert.ToInt32(items[i++]);
			last_stage = items[i++];

			chapter_count = Convert.ToInt32(items[i++]);
			chapter_max = Convert.ToInt32(items[i++]);
			perfect = Convert.ToBoolean(items[i++]);

			combo_lineup = Convert.ToDouble(items[i++]);
			can_fatigue_point = Convert.ToInt32(items[i++]);

			irregular_score_min_degree = Convert.ToInt32(items[i++]);

			skill_point = Convert.ToInt32(items[i++]);
			skill_level = Convert.ToInt32(items[i++]);
			skill_left = Convert.ToInt32(items[i++]);
			skill_right = Convert.ToInt32(items[i++]);
			skill_down = Convert.ToInt32(items[i++]);

			// Each block reads the columns that version added, in write order; versions 10 and 11
			// add none.
			if (version >= 2)
			{
				stage_data_here = items[i++];
			}

			if (version >= 3)
			{
				use_out_side = Convert.ToBoolean(items[i++]);
			}

			if (version >= 4)
			{
				is_rubble = Convert.ToBoolean(items[i++]);
			}

			if (version >= 5)
			{
				is_brilliant = Convert.ToBoolean(items[i++]);
				weakpoint_hp = Convert.ToInt32(items[i++]);
			}

			if (version >= 6)
			{
				random_key = Convert.ToInt32(items[i++]);
			}

			if (version >= 7)
			{
				clear_degree = Convert.ToInt32(items[i++]);
				growth_rate_nml = Convert.ToInt32(items[i++]);
			}

			if (version >= 8)
			{
				is_reinforced = Convert.ToBoolean(items[i++]);
			}

			if (version >= 9)
			{
				is_qa_entry = Convert.ToBoolean(items[i++]);
				growth_rate_max = Convert.ToInt32(items[i++]);
				is_over_rubble = Convert.ToBoolean(items[i++]);
			}

			if (version >= 12)
			{
				chap_pow_short = Convert.ToInt32(items[i++]);
			}

			if (version >= 13)
			{
				growth_rate_lowest = Convert.ToInt32(items[i++]);
			}
			else if (nth_player >= 100)
			{
				growth_rate_lowest = 1;
			}

			if (version >= 14)
			{
				stethoscope_eyes = Convert.ToInt32(items[i++]);
				stethoscope_sense = Convert.ToInt32(items[i++]);
			}

			if (version >= CURRENT_VERSION)
			{
				special_id = Convert.ToInt32(items[i++]);
			}

			// ハッシュコードの計算が違う場合はデータ不正。
			int get_hash = Convert.ToInt32(items[i++]);
			// The sum is taken before game_score may be zeroed, so it matches the sum written from
			// the saved score. Both sides add in the same unchecked int arithmetic.
			int calc_hash = GetHashCode(data_hash);
			if (growth_rate_lowest > 0)
			{
				game_score = 0;
			}

			// Fields are already overwritten when this returns false.
			return calc_hash == get_hash;
		}

		/// <summary>
		/// 文字列からデシリアライズする。
		/// </summary>
		/// <param name="str"></param>
		/// <returns></returns>
		public bool DeserializeAndVaridate(string str)
		{
			bool ret = false;

			if (!string.IsNullOrEmpty(str))
			{
				try
				{
					if (DeserializeString(str))
					{
						// Upgrades run after the sum check, so the sum covers stored values, and
						// version keeps its loaded value. A version 9 record with skill_down 4 and
						// game_score 10 ends with skill_down 5 and skill_left -5.
						if (version <= 9)
						{
							skill_down++;
						}

						if (version <= 10)
						{
							skill_left = skill_down - game_score;
						}

						if (Validate())
						{
							ret = true;
						}
					}
				}
				catch (Exception)
				{
				}
			}

			return ret;
		}

		/// <summary>
		/// データを検証する。
		/// </summary>
		/// <returns></returns>
		private bool Validate()
		{
			// Bounds match Clear's defaults, so a fresh record passes.
			if (version <= 0 || version > CURRENT_VERSION
			 || chapter_count < 1945 || chapter_count > 2020
			 || chapter_max < 0
			 || serial_no < 0
			 || nth_player < 0
			 || game_score < 0
			 || can_fatigue_point < 0
			 || irregular_score_min_degree < 0
			 || skill_point < 0
			 || skill_level < 0
			 || skill_down < 0)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// データ検証用のハッシュコードを計算する。
		/// </summary>
		/// <param name="param"></param>
		/// <returns></returns>
		private int GetHashCode(int param)
		{
			// Only fields present since the oldest layout are summed; strings count by length,
			// perfect as 0 or 1. Strings must be non-null.
			return param + player_name.Length + player_catch.Length + epitaph.Length + serial_no + nth_player + game_score + last_stage.Length + chapter_count + chapter_max + Convert.ToInt32(perfect) + skill_left + skill_right + skill_down;
		}
	}

}
