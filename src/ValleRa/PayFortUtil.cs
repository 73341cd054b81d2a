/*
 * Runs one in-app purchase at a time through static state shared under one lock. Initialize
 * connects the billing store, BeginPurchase opens a session, and BuyItemWithUserID gets a
 * transaction id and sends the request. WaitPurchase is polled each frame for lost network or
 * timeout, while the store's answer comes through OnStoreAnswer into OnPurchaseResult. IsCompleted
 * hands the item over and resets the result, and EndPurchase closes the session. buy_now marks an
 * open session, and result_code tracks its progress from None through Purchasing to a final value.
 */
using UnityEngine;
using WWWTransaction;

namespace ValleRa
{
	/// <summary>
	/// 課金周りの自動化
	/// </summary>
	public class PayfortUtil
	{
		/// <summary>
		/// Handed out through IsCompleted; cancellation has its own text and every other failure
		/// shares MSG_FAILED.
		/// </summary>
		private const string MSG_CANCELLED = "Transaction Cancelled.";
		private const string MSG_FAILED = "Transaction Failed.";

		/// <summary>
		/// 購入応答の待ち時間の上限（秒）
		/// </summary>
		private const float TIMEOUT_SEC = 180f;

		public const string STORE_NAME = "Google Play";
		/// <summary>
		/// Passed to BillingStore.Connect by ConnectStore.
		/// </summary>
		public const string STORE_KEY = "";
		public const string STORE_EXTRA = "";
		public const bool ENABLE_STORE = true;
		public const bool ENABLE_TEST = false;
		public const bool ENABLE_LOG = false;
		public const bool ENABLE_SERVER_VERIFY = false;

		/// <summary>
		/// Purchased is only an input from the store and is stored as Succeeded; Cancelled,
		/// TimedOut, InvalidInfo and Succeeded are final values that IsCompleted consumes and turns
		/// back to None.
		/// </summary>
		public enum Result
		{
			/// <summary>
			/// 待機中
			/// </summary>
			None = 0,

			/// <summary>
			/// 購入処理中
			/// </summary>
			Purchasing = 1,

			/// <summary>
			/// ユーザキャンセル
			/// </summary>
			Cancelled = 2,

			/// <summary>
			/// 時間切れ
			/// </summary>
			TimedOut = 3,

			/// <summary>
			/// 購入情報が無効
			/// </summary>
			InvalidInfo = 4,

			/// <summary>
			/// 購入成功
			/// </summary>
			Succeeded = 5,

			/// <summary>
			/// ストアから購入済みの通知
			/// </summary>
			Purchased = 6,
		}

		/// <summary>
		/// Held by every method below that reads or writes the static fields, directly or through
		/// its caller.
		/// </summary>
		private static readonly ThreadLock thread_lock;

		/// <summary>
		/// 課金を無効にしたか
		/// </summary>
		private static bool disabled;

		/// <summary>
		/// Set only under the lock; Initialize and IsCompleted put it back to None.
		/// </summary>
		static Result result_code;

		/// <summary>
		/// OnVerified reports success only while this is true; Initialize and Disable clear it.
		/// </summary>
		private static bool verified;

		/// <summary>
		/// 購入中か
		/// </summary>
		private static bool buy_now;

		/// <summary>
		/// Set by ConnectStore and EndPurchase, cleared by BeginPurchase; IsReady also requires
		/// that no session is open.
		/// </summary>
		private static bool ready;

		/// <summary>
		/// エラーメッセージ
		/// </summary>
		static string error_message;

		/// <summary>
		/// WaitPurchase counts time only while this is non-empty; IsCompleted clears it once a
		/// final result is consumed.
		/// </summary>
		static string item_id;

		/// <summary>
		/// Comes from BillingStore.NewOrder; used to send the request, to finish it, and to match
		/// incoming answers.
		/// </summary>
		static string transaction_id;

		/// <summary>
		/// Seconds added from Time.deltaTime by WaitPurchase since the request was sent.
		/// </summary>
		static float wait_time;

		/// <summary>
		/// 課金を無効にする
		/// </summary>
		public static void Disable()
		{
			thread_lock.Lock();
			buy_now = false;
			// Once set, BeginPurchase no longer opens sessions; nothing in this class clears it.
			disabled = true;
			verified = false;
			thread_lock.Unlock();
		}

		/// <summary>
		/// 終了処理
		/// </summary>
		public static void Terminate()
		{
			thread_lock.Lock();
			try
			{
				// Only an open session has a transaction to finish with the store.
				if (buy_now)
				{
					FinishTransaction();
				}
			}
			catch
			{
			}
			buy_now = false;
			thread_lock.Unlock();
		}

		public static bool Busy()
		{
			thread_lock.Lock();
			bool ret = buy_now;
			thread_lock.Unlock();
			return ret;
		}

		public static Result GetResult()
		{
			thread_lock.Lock();
			Result ret = result_code;
			thread_lock.Unlock();
			return ret;
		}

		/// <summary>
		/// 初期化
		/// </summary>
		public static void Initialize()
		{
			thread_lock.Lock();
			try
			{
				result_code = Result.None;
				buy_now = false;
				verified = false;
				// Short-circuits: with no network ConnectStore is not called and ready keeps its
				// previous value; otherwise ConnectStore sets ready and returns false, so this
				// branch sets it again.
				if (Application.internetReachability != NetworkReachability.NotReachable && !ConnectStore())
				{
					ready = true;
				}
			}
			catch
			{
				// A failed connect still leaves the utility ready with no session open.
				result_code = Result.None;
				buy_now = false;
				ready = true;
			}
			thread_lock.Unlock();
		}

		/// <summary>
		/// 購入開始
		/// </summary>
		public static void BeginPurchase()
		{
			thread_lock.Lock();
			try
			{
				if (!disabled)
				{
					// Sends nothing yet; it makes CanBuy true while result_code is None, so
					// BuyItemWithUserID can go ahead.
					buy_now = true;
					ready = false;
					StartPurchase();
				}
			}
			catch
			{
			}
			thread_lock.Unlock();
		}

		/// <summary>
		/// 購入終了
		/// </summary>
		public static void EndPurchase()
		{
			thread_lock.Lock();
			// The store is told the transaction is finished whatever the outcome; the result code
			// is left for IsCompleted.
			buy_now = false;
			ready = true;
			FinishTransaction();
			thread_lock.Unlock();
		}

		public static bool IsReady()
		{
			bool ret = false;
			thread_lock.Lock();
			// True only between sessions: after BeginPurchase, buy_now is true, so this stays
			// false until EndPurchase.
			ret = !buy_now && ready;
			thread_lock.Unlock();
			return ret;
		}

		/// <summary>
		/// 購入済みアイテムの復元
		/// </summary>
		public static void Restore()
		{
			thread_lock.Lock();
			try
			{
				RestoreTransactions();
			}
			catch
			{
			}
			thread_lock.Unlock();
		}

		public static void Refresh()
		{
		}

		public static bool IsVerified()
		{
			bool ret = false;
			thread_lock.Lock();
			ret = verified;
			thread_lock.Unlock();
			return ret;
		}

		/// <summary>
		/// 購入応答を待つ。通信不能か時間切れなら失敗にする。
		/// </summary>
		/// <returns>待機中なら true</returns>
		public static bool WaitPurchase()
		{
			bool ret = false;
			thread_lock.Lock();
			try
			{
				// Counts only while a request is in flight; after a timeout buy_now is false, so
				// later calls return false at once.
				if (buy_now && result_code == Result.Purchasing && !string.IsNullOrEmpty(item_id))
				{
					bool failed = false;
					if (Application.internetReachability == NetworkReachability.NotReachable)
					{
						failed = true;
					}
					else
					{
						// True means still waiting. It is also returned on the frame where the
						// limit trips, because it is set before the check. At 60 frames per second
						// the limit passes after about 10,800 calls.
						ret = true;
						wait_time += Time.deltaTime;
						if (wait_time > TIMEOUT_SEC)
						{
							failed = true;
						}
					}

					if (failed)
					{
						// Closing the session sends TimedOut to IsCompleted's closed-session
						// branch; lost network is reported as TimedOut too.
						buy_now = false;
						result_code = Result.TimedOut;
						error_message = MSG_FAILED;
						FinishTransaction();
					}
				}
			}
			catch
			{
			}
			thread_lock.Unlock();
			return ret;
		}

		private static bool CanPurchase()
		{
			// A request may be sent only inside an open session with no earlier result still
			// pending.
			return buy_now && result_code == Result.None;
		}

		public static bool CanBuy()
		{
			bool ret = false;
			thread_lock.Lock();
			ret = CanPurchase();
			thread_lock.Unlock();
			return ret;
		}

		/// <summary>
		/// 課金エントリ
		/// </summary>
		/// <param name="item_id"></param>
		public static void BuyItemWithUserID(string item_id)
		{
			thread_lock.Lock();
			try
			{
				if (CanPurchase())
				{
					PayfortUtil.item_id = item_id;
					result_code = Result.Purchasing;
					// A null or empty id from the store is treated as invalid purchase
					// information, and no request is sent.
					transaction_id = MakeTransactionID(item_id);
					if (!string.IsNullOrEmpty(transaction_id))
					{
						SendPurchaseRequest();
						// The wait timer restarts only after the request has gone out.
						wait_time = 0f;
					}
					else
					{
						result_code = Result.InvalidInfo;
						error_message = MSG_FAILED;
					}
				}
			}
			catch
			{
			}
			thread_lock.Unlock();
		}

		/// <summary>
		/// 検証済みの購入通知
		/// </summary>
		/// <param name="tid"></param>
		/// <returns></returns>
		public static bool OnVerified(string tid)
		{
			bool ret = false;
			thread_lock.Lock();
			try
			{
				// An empty tid is not accepted here, unlike in OnPurchaseResult.
				if (buy_now && verified && MatchTransaction(tid, false))
				{
					result_code = Result.Succeeded;
					error_message = null;
					ret = true;
				}
			}
			catch
			{
				ret = false;
			}
			thread_lock.Unlock();
			return ret;
		}

		/// <summary>
		/// ストアからの購入結果
		/// </summary>
		/// <param name="tid"></param>
		/// <param name="result"></param>
		public static void OnPurchaseResult(string tid, Result result)
		{
			thread_lock.Lock();
			try
			{
				// Answers apply only to an open session that is still Purchasing and whose id
				// matches or is empty; late or foreign answers are ignored.
				if (buy_now && MatchTransaction(tid, true))
				{
					if (result == Result.Purchased)
					{
						result_code = Result.Succeeded;
						error_message = null;
						// The early return skips the unlock at the end, so the lock is released
						// here.
						thread_lock.Unlock();
						return;
					}

					// Any other value, including InvalidInfo from an unpaid answer, is stored as
					// is.
					result_code = result;
					if (result_code == Result.Cancelled)
					{
						error_message = MSG_CANCELLED;
					}
					else
					{
						error_message = MSG_FAILED;
					}
				}
			}
			catch
			{
			}
			thread_lock.Unlock();
		}

		/// <summary>
		/// 終了コードを調べる
		/// </summary>
		/// <param name="message"></param>
		/// <returns>課金完了、失敗で返る</returns>
		public static bool IsCompleted(out string message)
		{
			bool ret = false;
			thread_lock.Lock();
			try
			{
				if (buy_now)
				{
					if (result_code == Result.Succeeded)
					{
						// If granting fails, the message becomes MSG_FAILED, yet the purchase
						// still counts as completed.
						if (!ItemShop.GiveItem(item_id, true))
						{
							error_message = MSG_FAILED;
						}
						result_code = Result.None;
						item_id = null;
						ret = true;
					}
					else if (result_code == Result.Cancelled || result_code == Result.InvalidInfo || result_code == Result.TimedOut)
					{
						result_code = Result.None;
						item_id = null;
						ret = true;
					}
				}
				else if (result_code == Result.TimedOut)
				{
					result_code = Result.None;
					item_id = null;
					ret = true;
				}
			}
			catch
			{
			}
			// Set outside the try, so the out parameter is always assigned, with the last message
			// even when ret is false.
			message = error_message;
			thread_lock.Unlock();
			return ret;
		}

		private static bool MatchTransaction(string tid, bool allow_empty)
		{
			// Matches only while Purchasing, so an answer after a recorded result does nothing;
			// with allow_empty, an empty tid matches the current transaction.
			if (result_code == Result.Purchasing)
			{
				if (allow_empty && string.IsNullOrEmpty(tid))
				{
					return true;
				}

				if (transaction_id != null)
				{
					return StringUtil.Equal(transaction_id, tid, false);
				}
			}
			return false;
		}

		private static string MakeTransactionID(string item_id)
		{
			return Billing.BillingStore.NewOrder(item_id);
		}

		private static string ParseReceipt(string receipt)
		{
			return null;
		}

		public static bool ConsumeItem(string item_id)
		{
			return false;
		}

		private static bool ConnectStore()
		{
			ready = true;
			// Registers OnStoreAnswer as the callback for each transaction the store reports.
			Billing.BillingStore.Connect(STORE_KEY, OnStoreAnswer);
			return false;
		}

		/// <summary>
		/// ストアの応答：支払い済みなら購入済み、未払いなら無効
		/// </summary>
		private static void OnStoreAnswer(string tid, bool paid)
		{
			// Paid becomes Purchased, which OnPurchaseResult records as Succeeded; unpaid becomes
			// InvalidInfo.
			OnPurchaseResult(tid, paid ? Result.Purchased : Result.InvalidInfo);
		}

		private static void StartPurchase()
		{
		}

		private static void FinishTransaction()
		{
			Billing.BillingStore.Finish(transaction_id);
		}

		private static void SendPurchaseRequest()
		{
			Billing.BillingStore.Purchase(transaction_id);
		}

		private static void RestoreTransactions()
		{
		}

		public static bool IsSupported()
		{
			return false;
		}
	}
}
