/*
 * Keeps the finished transaction ids in a static list and moves them between storage forms.
 * EncodeTidsFrom produces a header of data id and count. Older signatures are decoded by
 * DecodeTidsThread and merged through ConvertTidsToLocalOnDevice. LoadTids and SyncTids read the
 * tab-separated list, and ListTransactionIDs writes it, through SystemReservedData. Every addition
 * goes through AddTransactionID, which accepts only known reward names not yet present. tid_length
 * is a counter kept beside the list, and changed_context marks that the list must be written
 * again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using WWWTransaction;

namespace ValleRa
{
	/// <summary>
	/// 消化済みトランザクションＩＤの記録
	/// </summary>
	public class TransactionStore
	{
		/// <summary>
		/// Header id this class writes; a decoded header with any other id makes
		/// ConvertTidsToLocalOnDevice rewrite the header.
		/// </summary>
		private const int LOCAL_DATA_ID = 4;
		/// <summary>
		/// Headers with this id or lower have three extra columns before the count.
		/// </summary>
		private const int OLD_DATA_ID = 2;
		private const char SPLIT = '\t';

		private static ThreadLock thread_lock;

		/// <summary>
		/// トランザクションＩＤを読み込み済みか
		/// </summary>
		public static bool tids_loaded;

		/// <summary>
		/// 送信すべき変更があるか
		/// </summary>
		public static bool changed_context;

		/// <summary>
		/// Kept apart from tids.Count; it follows header values, additions and
		/// ReplaceTransactionIDs, so it can differ from SizeOfTransactionIDs.
		/// </summary>
		static int tid_length = 0;
		/// <summary>
		/// Set when a decoded header asks for import; FlushUnlockedTids writes the list once and
		/// clears it.
		/// </summary>
		static bool unlock_tids;

		/// <summary>
		/// コンシューマブルプロダクトの消化作業を終えたトランザクションを記録する。
		/// </summary>
		static List<string> tids = null;
		/// <summary>
		/// Id of the last decoded header; UnlockInBackground sets it to LOCAL_DATA_ID.
		/// </summary>
		static int data_id;

		/// <summary>
		/// State for AddEncodedTransactionID: check_format means the list's form is undecided,
		/// need_decode means items are encoded.
		/// </summary>
		static bool check_format = true;
		static bool need_decode = true;

		/// <summary>
		/// 保存するデータのヘッダ
		/// </summary>
		/// <returns></returns>
		public static string EncodeTidsFrom()
		{
			string s = null;
			thread_lock.Lock();
			// A count of 3 under the limit gives "4\t3\t"; a count below 1 or over the limit is
			// written as 0 and reset in memory.
			if (tid_length <= 0 || tid_length > tools.MaxRewardCount())			// データ容量が跳ね上がりすぎない工夫
			{
				tid_length = 0;
			}
			s = LOCAL_DATA_ID.ToString() + '\t' + tid_length.ToString() + '\t';
			thread_lock.Unlock();
			return s;
		}

		/// <summary>
		/// トランザクション（消化完了済みコンシューマブルプロダクト）の署名のデシリアライズ
		/// </summary>
		/// <param name="str"></param>
		/// <returns></returns>
		static List<string> DecodeTidsThread(string str)
		{
			List<string> tids = null;
			if (!string.IsNullOrEmpty(str))
			{
				string[] items = str.Split(SPLIT);
				if (items.Length > 2)
				{
					int i = 0;

					// data_id and tid_length are static, so decoding overwrites them even when no
					// ids are returned.
					data_id = Convert.ToInt32(items[i++]);

					if (data_id <= OLD_DATA_ID)
					{
						// "2\ta\tb\tc\t1\tx" skips three columns, reads count 1 and imports x.
						i += 3;
					}

					tid_length = Convert.ToInt32(items[i++]);

					// Ids come only from headers with id 3 or lower; the import flag is set even
					// when too few columns remain, and then null is returned.
					if (tid_length > 0
					 && data_id <= 3)
					{
						unlock_tids = true;
						if (tid_length <= items.Length - i)
						{
							tids = new List<string>();
							for (int j = 0; j < tid_length; j++)
							{
								tids.Add(items[i++]);
							}
						}
					}
				}
			}
			return tids;
		}

		/// <summary>
		/// トランザクション署名を読み込んで記録に追加する。
		/// </summary>
		public static void ConvertTidsToLocalOnDevice(string tids_sig)
		{
			thread_lock.Lock();

			changed_context = false;
			unlock_tids = false;

			try
			{
				List<string> loaded_tids = DecodeTidsThread(tids_sig);
				if (loaded_tids != null)
				{
					// The counter restarts from the list size and grows by each id that is really
					// new.
					tid_length = CountTransactionIDs();
					foreach (string tid in loaded_tids)
					{
						if (AddTransactionID(tid))
						{
							tid_length++;
						}
					}
					loaded_tids = null;
				}
			}
			catch
			{
			}

			thread_lock.Unlock();

			// Runs after the unlock because EncodeTidsFrom takes the lock itself.
			if (data_id != LOCAL_DATA_ID)
			{
				UnlockInBackground();
			}
		}

		/// <summary>
		/// トランザクション署名を読み込み、件数が変わったら変更ありにする。
		/// </summary>
		/// <param name="tids_sig"></param>
		public static void MergeTids(string tids_sig)
		{
			// Read without the lock; a change in count marks the list for saving.
			int before = tid_length;
			ConvertTidsToLocalOnDevice(tids_sig);
			if (tid_length != before)
			{
				changed_context = true;
			}
		}

		/// <summary>
		/// トランザクションＩＤを記録して、変更ありにする。
		/// </summary>
		/// <param name="tid"></param>
		/// <returns></returns>
		public static bool RegisterTransactionID(string tid)
		{
			// tid_length and changed_context are updated outside the lock.
			bool added = TryAddTransactionID(tid);
			if (added)
			{
				tid_length++;
				changed_context = true;
			}
			return added;
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="str"></param>
		/// <returns></returns>
		public static bool AttemptIAPTransaction(string str)
		{
			return false;
		}

		/// <summary>
		/// トランザクションＩＤを記録する。
		/// </summary>
		/// <param name="tid"></param>
		/// <returns></returns>
		public static bool TryAddTransactionID(string tid)
		{
			bool ret = false;
			thread_lock.Lock();
			try
			{
				if (AddTransactionID(tid))
				{
					ret = true;
				}
			}
			catch
			{
			}
			thread_lock.Unlock();
			return ret;
		}

		/// <summary>
		/// 記録済みのトランザクションＩＤか？
		/// </summary>
		/// <param name="str"></param>
		/// <returns></returns>
		public static bool ExistTransactionID(string str)
		{
			bool ret = false;
			thread_lock.Lock();
			try
			{
				ret = ContainsTransactionID(str);
			}
			catch
			{
			}
			thread_lock.Unlock();
			return ret;
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="tid"></param>
		/// <returns></returns>
		public static bool ExistTransactionID(int tid)
		{
			return ExistTransactionID(tools.ItemIDOf(tid));
		}

		/// <summary>
		///
		/// </summary>
		/// <returns></returns>
		public static int SizeOfTransactionIDs()
		{
			int ret = 0;
			thread_lock.Lock();
			ret = CountTransactionIDs();
			thread_lock.Unlock();
			return ret;
		}

		/// <summary>
		/// 記録済みトランザクションＩＤをエンコードしてタブ区切りで返す。
		/// </summary>
		/// <returns></returns>
		public static string ListTransactionIDs()
		{
			string ret = "";
			thread_lock.Lock();
			// Producing the list clears the pending-change flag.
			changed_context = false;
			try
			{
				if (tids != null)
				{
					foreach (string str in tids)
					{
						if (!string.IsNullOrEmpty(str))
						{
							string savety = encode16.Encode64Str(str);
							// Each id is followed by a tab, so a non-empty result ends with one.
							ret = ret + savety + '\t';
						}
					}
				}
			}
			catch
			{
			}
			thread_lock.Unlock();
			return ret;
		}

		/// <summary>
		/// タブ区切りのトランザクションＩＤを読み込む。
		/// </summary>
		/// <param name="str"></param>
		/// <param name="save"></param>
		public static void LoadTids(string str, bool save)
		{
			thread_lock.Lock();
			// Each load decides encoded or plain form anew.
			ResetDecodeState();
			bool added = false;
			try
			{
				if (!string.IsNullOrEmpty(str))
				{
					string[] items = str.Split(SPLIT);
					foreach (string item in items)
					{
						if (AddEncodedTransactionID(item))
						{
							added = true;
						}
					}
				}
			}
			catch
			{
			}
			thread_lock.Unlock();

			// Writes back only when this load brought something new; tids_loaded becomes true
			// either way.
			if (save && added)
			{
				SystemReservedData.SetTransactionIDs(ListTransactionIDs());
			}
			tids_loaded = true;
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="str"></param>
		public static void SyncTids(string str)
		{
			thread_lock.Lock();
			ResetDecodeState();
			bool added = false;
			try
			{
				if (!string.IsNullOrEmpty(str))
				{
					string[] items = str.Split(SPLIT);
					if (items.Length > 0)
					{
						foreach (string item in items)
						{
							if (AddEncodedTransactionID(item))
							{
								added = true;
							}
						}
					}
				}
			}
			catch
			{
			}
			thread_lock.Unlock();

			// Unlike LoadTids, marks loaded only when an id was added, and then always writes the
			// list.
			tids_loaded = added;
			if (added)
			{
				SystemReservedData.SetTransactionIDs(ListTransactionIDs());
			}
		}

		/// <summary>
		/// トランザクションＩＤの一覧を記録する。
		/// </summary>
		/// <param name="list"></param>
		public static void ReplaceTransactionIDs(List<string> list)
		{
			thread_lock.Lock();
			int before = tid_length;
			// The counter takes the list size even when entries are rejected or already present;
			// existing ids are kept.
			tid_length = list != null ? list.Count : 0;
			if (list != null && list.Count > 0)
			{
				foreach (string tid in list)
				{
					AddTransactionID(tid);
				}
				changed_context = true;
			}
			else if (before != 0)
			{
				changed_context = true;
			}
			thread_lock.Unlock();
		}

		/// <summary>
		///
		/// </summary>
		/// <returns></returns>
		public static int LengthOfTransactionIDs()
		{
			// Read without the lock.
			return tid_length;
		}

		/// <summary>
		/// ヘッダと、変更があればトランザクションＩＤを保存する。
		/// </summary>
		public static void SaveTids()
		{
			// The header is always written; ids only when changed.
			SystemReservedData.SetHeader(EncodeTidsFrom());
			if (changed_context)
			{
				SystemReservedData.SetTransactionIDs(ListTransactionIDs());
			}
		}

		/// <summary>
		/// 読み込み時に解除されたトランザクションＩＤがあれば保存する。
		/// </summary>
		/// <returns></returns>
		public static bool FlushUnlockedTids()
		{
			if (unlock_tids)
			{
				SystemReservedData.SetTransactionIDs(ListTransactionIDs());
				unlock_tids = false;
				return true;
			}
			return false;
		}

		static int CountTransactionIDs()
		{
			if (tids != null)
			{
				return tids.Count;
			}
			return 0;
		}

		static bool ContainsTransactionID(string str)
		{
			if (tids != null && !string.IsNullOrEmpty(str))
			{
				foreach (string str2 in tids)
				{
					// Case is ignored, so "ABC" and "abc" count as one id.
					if (str2.Equals(str, StringComparison.OrdinalIgnoreCase))
					{
						return true;
					}
				}
			}
			return false;
		}

		static bool AddTransactionID(string str)
		{
			// Stores only non-empty ids not already listed that tools.SearchRewardName recognises;
			// the list is created on first use.
			if (!string.IsNullOrEmpty(str) && !ContainsTransactionID(str) && tools.SearchRewardName(str) != -1)
			{
				if (tids == null)
				{
					tids = new List<string>();
				}
				if (!tids.Contains(str))
				{
					tids.Add(str);
					return true;
				}
			}
			return false;
		}

		static void ResetDecodeState()
		{
			check_format = true;
			need_decode = true;
		}

		static bool AddEncodedTransactionID(string str)
		{
			// While undecided, an item that is itself a known reward name switches the load to
			// plain form; otherwise items are decoded. The first item giving a non-empty id fixes
			// the choice, so for "r1\tr2" with r1 a reward name both are taken as is.
			if (check_format && tools.SearchRewardName(str) != -1)
			{
				check_format = false;
				need_decode = false;
			}

			string tid = null;
			if (need_decode)
			{
				tid = encode16.Decode64Str(str);
			}
			else
			{
				tid = str;
			}

			if (!string.IsNullOrEmpty(tid))
			{
				check_format = false;
				if (AddTransactionID(tid))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Rewrites the header in the current form and records that the stored form is now
		/// LOCAL_DATA_ID.
		/// </summary>
		static void UnlockInBackground()
		{
			SystemReservedData.SetHeader(EncodeTidsFrom());
			data_id = LOCAL_DATA_ID;
		}
	}
}
