// Stand-in for the store's in-app billing plug-in (Google Play billing) that PayfortUtil's store hooks talk to.
// The store connects and takes orders, but no order is ever paid: each purchase is answered at once as unpaid.
// Only a test's own call (SetPaid) makes the next purchase of a product paid.
using System;
using System.Collections.Generic;

namespace Billing
{
	public static class BillingStore
	{
		private static bool connected;

		private static Action<string, bool> answer;

		private static int orderCount;

		private static readonly Dictionary<string, string> orders = new Dictionary<string, string>();

		private static readonly HashSet<string> paid = new HashSet<string>();

		/// <summary>Set by a test only: the next purchase of the product is paid.</summary>
		public static void SetPaid(string productId)
		{
			paid.Add(productId);
		}

		/// <summary>Connects to the store; the callback hears the answer to each purchase (order id, paid).</summary>
		public static bool Connect(string publicKey, Action<string, bool> purchaseAnswered)
		{
			answer = purchaseAnswered;
			connected = true;
			return true;
		}

		/// <summary>Opens an order for the product; null when the store is not connected.</summary>
		public static string NewOrder(string productId)
		{
			if (!connected)
			{
				return null;
			}
			orderCount++;
			string orderId = productId + "." + orderCount;
			orders[orderId] = productId;
			return orderId;
		}

		/// <summary>Sends the order to the store, which answers it at once: unpaid unless a test set it paid.</summary>
		public static void Purchase(string orderId)
		{
			string productId;
			if (!orders.TryGetValue(orderId, out productId))
			{
				return;
			}
			bool isPaid = paid.Remove(productId);
			if (answer != null)
			{
				answer(orderId, isPaid);
			}
		}

		/// <summary>Closes the order.</summary>
		public static void Finish(string orderId)
		{
			if (orderId != null)
			{
				orders.Remove(orderId);
			}
		}
	}
}
