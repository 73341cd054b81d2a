using System.IO;
using System.Reflection;
using UnityEngine;
using WWWTransaction;
using Xunit;

namespace ValleRa.Tests
{
	/// <summary>Purchases, ads and review prompts: the game's own code against the billing, ad and review stand-ins.</summary>
	public class StoreTests : System.IDisposable
	{
		/// <summary>Back offline, on the default screen and without ads removed, as the other tests expect.</summary>
		public void Dispose()
		{
			EngineHost.Reachability = NetworkReachability.NotReachable;
			EngineHost.SetScreen(480, 320);
			PrefData.eab6m6a7 = false;
		}

		/// <summary>A fresh prefs file, online, no ads removed and no purchase kept, as after a first install.</summary>
		private static void FreshStart()
		{
			EngineHost.PrefsPath = Path.Combine(Directory.CreateTempSubdirectory("prefs").FullName, "PlayerPrefs.txt");
			EngineHost.Reset();
			EngineHost.Reachability = NetworkReachability.ReachableViaCarrierDataNetwork;
			PrefData.eab6m6a7 = false;
			ForgetKeptIDs();
		}

		/// <summary>A restart forgets the transaction IDs that TransactionStore keeps in memory.</summary>
		private static void ForgetKeptIDs()
		{
			// Private statics set through reflection: the list is cleared and its length set to 0.
			typeof(TransactionStore).GetField("tids", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
			typeof(TransactionStore).GetField("tid_length", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 0);
		}

		/// <summary>The game's purchase flow: the store connects, the purchase starts and the item is asked for.</summary>
		private static void Buy(string itemId)
		{
			PayfortUtil.Initialize();
			PayfortUtil.BeginPurchase();
			PayfortUtil.BuyItemWithUserID(itemId);
		}

		[Fact]
		public void Purchase_AgainstTheUnpaidStore_FailsWithTheCodesMessageAndGivesNothing()
		{
			FreshStart();
			Buy("na000");

			string message;
			// The purchase completes with the failure message and leaves nothing stored.
			Assert.True(PayfortUtil.IsCompleted(out message));
			Assert.Equal("Transaction Failed.", message);
			PayfortUtil.EndPurchase();

			Assert.False(PrefData.eab6m6a7);
			Assert.Equal(0, TransactionStore.SizeOfTransactionIDs());
			Assert.False(PlayerPrefs.HasKey(SystemReservedData.TransactionIDsKey));
		}

		[Fact]
		public void Purchase_PaidByTheTest_GivesTheItemOnceAndItsIdIsReadBackAfterASave()
		{
			FreshStart();
			Billing.BillingStore.SetPaid("na000");
			Buy("na000");

			string message;
			Assert.True(PayfortUtil.IsCompleted(out message));
			Assert.Null(message);
			// The result is reported only once.
			Assert.False(PayfortUtil.IsCompleted(out message));
			PayfortUtil.EndPurchase();
			Assert.True(PrefData.eab6m6a7);
			Assert.Equal(1, TransactionStore.SizeOfTransactionIDs());

			// the kept IDs were saved to the prefs file: after a restart they are read back from it
			EngineHost.Reset();
			ForgetKeptIDs();
			Assert.False(TransactionStore.ExistTransactionID(0));
			// The header the save writes: 4, then 1, tab-separated.
			Assert.Equal("4\t1\t", PlayerPrefs.GetString(SystemReservedData.HeaderKey));
			TransactionStore.LoadTids(PlayerPrefs.GetString(SystemReservedData.TransactionIDsKey), false);
			Assert.True(TransactionStore.ExistTransactionID(0));
		}

		[Fact]
		public void TransactionStore_OldFormatIds_AreCountedOnce()
		{
			FreshStart();
			// An old-format list with one ID in it.
			TransactionStore.ConvertTidsToLocalOnDevice("3\t1\tna000\t");
			Assert.True(TransactionStore.ExistTransactionID("na000"));
			Assert.Equal(1, TransactionStore.LengthOfTransactionIDs());
		}

		[Fact]
		public void Ads_AreAskedForAndNoneIsShown()
		{
			FreshStart();
			EngineHost.SetScreen(1024, 768);
			int banners = AdNetwork.AdBanner.Requests;
			int interstitials = AdNetwork.AdInterstitial.Requests;

			ssp43133.cfv23a4k();
			ssp43133.a3j5u000();
			f25818jr.n62z81kf();
			f25818jr.u8915880();

			Assert.True(AdNetwork.AdBanner.Requests > banners);
			Assert.Equal(0f, ssp43133.e501z4tn());
			Assert.True(AdNetwork.AdInterstitial.Requests > interstitials);
			Assert.False(f25818jr.gv051f5c());
			// Hides what was requested, so no ad state carries into other tests.
			ssp43133.ad7kd077();
			f25818jr.m57738f8();
		}

		[Fact]
		public void ReviewPanel_OffersTheReviewOnlyWhenAllowedAndDue()
		{
			// This test uses no FreshStart. The statics it sets are cleared again at the end.
			kc10h7sq.Due = true;
			sfmt24f8.k5498961 = false;
			tu01pcmf.m4ovqcz7 = false;
			new ReviewPromptPanel(null, null, 32f, 32f, TextAnchor.MiddleCenter, new bsgyeg91.t4uh08f0(240f, 160f)).d8812s4m();
			Assert.False(sfmt24f8.k5498961);

			tu01pcmf.m4ovqcz7 = true;
			new ReviewPromptPanel(null, null, 32f, 32f, TextAnchor.MiddleCenter, new bsgyeg91.t4uh08f0(240f, 160f)).d8812s4m();
			Assert.True(sfmt24f8.k5498961);
			kc10h7sq.Due = false;
			tu01pcmf.m4ovqcz7 = false;
		}

		[Fact]
		public void RouteEligibility_NeedsTheCampaignsKey()
		{
			FreshStart();
			GameBase.ResetSaveData();
			CampaignMgr.Select("Attack1");
			CampaignMgr.StartNewCampaign();
			AircraftType aircraft = sxc1ihj3.s1b6zns0("MiG-17");

			Assert.True(RouteEligibility.IsReplayEligible(aircraft));
			// Once the campaign's key is spent, the aircraft is no longer eligible.
			GameBase.UseSkillPoint();
			Assert.False(RouteEligibility.IsReplayEligible(aircraft));
		}

		[Fact]
		public void CalibrationMessage_WithoutALocalisedPicture_DrawsItsText()
		{
			EngineHost.Reset();
			EngineHost.ResourceLoader = ValleRaPlayer.ResourceKinds.Load;
			new CalibrationMessage().DrawGUI();
			Assert.Contains(EngineHost.Drawn, d => d.kind == "label" && d.text.StartsWith("Calibrating accelerometer"));
		}
	}
}
