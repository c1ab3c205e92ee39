using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using AndroidHost;

namespace PrintStand.Tests
{
	/// <summary>Getting an issue on the device stand-in against the server stand-in: the free issue (Lanno Weekly 1)
	/// downloads with progress, can be cancelled, and opens in the reader; the paid one (Lanno Weekly 2, lannoza.issue.2) is
	/// bought through the billing stand-in, which answers unpaid unless the test sets the item owned (StartupHook);
	/// restore, My Library and the offline message.</summary>
	[Collection ("Server")]
	public class GetIssueTests
	{
		const string Unpaid = "btnPaymentOption Button \"Buy Single issue 2.99 EUR\"";
		const string Download = "btnPaymentOption Button \"Download\"";
		readonly ServerFixture server;

		public GetIssueTests (ServerFixture server)
		{
			this.server = server;
		}

		/// <summary>Runs <paramref name="use"/> on the app started on a new device (its storage folder given too), with the
		/// billing stand-in owning <paramref name="owned"/> when given.</summary>
		static void OnDevice (Action<DeviceProcess, string> use, string owned = null)
		{
			var storage = Path.Combine (Path.GetTempPath (), "get-" + Guid.NewGuid ().ToString ("N"));
			var environment = new Dictionary<string, string> { { "ANDROID_STORAGE", storage } };
			if (owned != null) {
				environment ["DOTNET_STARTUP_HOOKS"] = typeof (StartupHook).Assembly.Location;
				environment ["BILLING_TEST_OWNED"] = owned;
			}
			try {
				using (var device = new DeviceProcess (Path.Combine (AppContext.BaseDirectory, "AndroidHost.dll"), AppContext.BaseDirectory, environment))
					use (device, storage);
			} finally {
				if (Directory.Exists (storage))
					Directory.Delete (storage, true);
			}
		}

		/// <summary>The names of the files the device holds for an issue.</summary>
		static string[] Files (string storage, int issueId)
		{
			var marker = Path.DirectorySeparatorChar + "Issues" + Path.DirectorySeparatorChar + issueId + Path.DirectorySeparatorChar;
			return Directory.Exists (storage) ? Directory.GetFiles (storage, "*", SearchOption.AllDirectories).Where (f => f.Contains (marker)).Select (Path.GetFileName).OrderBy (f => f).ToArray () : new string[0];
		}

		/// <summary>The purchases the server has recorded for lannoza.issue.2 so far.</summary>
		int RecordedPurchases ()
		{
			return server.Output.Count (l => l.StartsWith ("purchase: ") && l.Contains (" lannoza.issue.2 standin-order-"));
		}

		[Fact]
		public void FreeIssueDownloadsWithProgressIntoStorageAndOpensInTheReader ()
		{
			using (new ServerFixture ("--PrintStand:CdnDelay=150"))
				OnDevice ((device, storage) => {
					Assert.Contains (Download, BrowseTests.OpenWeeklyOne (device));
					device.Send ("item lvIssuePayment 0");
					var screen = device.Send ("tap bt_ok");
					Assert.Contains ("btnCancelDownload Button \"Cancel\"", screen);
					// The bar moves on as the files come (three thumbnails, the video, then the document).
					var progress = new List<int> ();
					for (int i = 0; i < 200 && screen.StartsWith ("activity IssueDetailActivity") && !progress.Any (p => p > 0); i++, screen = device.Send ("screen")) {
						progress.AddRange (Regex.Matches (screen, @"pbIssueDownload ProgressBar progress (\d+)/100").Select (m => int.Parse (m.Groups [1].Value)));
						System.Threading.Thread.Sleep (20);
					}
					Assert.Contains (progress, p => p > 0 && p < 100);
					Assert.StartsWith ("activity IssueViewerActivity", device.Send ("wait"));
					Assert.Equal (new[] { "doc.pdf", "lz-t1-i1-clip.mp4", "preview1.jpg", "thumb1.jpg", "thumb2.jpg", "thumb3.jpg" }, Files (storage, 1));
				});
		}

		[Fact]
		public void CancelDuringADownloadStopsItAndLeavesNoDocument ()
		{
			using (new ServerFixture ("--PrintStand:CdnDelay=400"))
				OnDevice ((device, storage) => {
					BrowseTests.OpenWeeklyOne (device);
					device.Send ("item lvIssuePayment 0");
					Assert.Contains ("pbIssueDownload ProgressBar", device.Send ("tap bt_ok"));
					var screen = device.Send ("tap btnCancelDownload");
					Assert.DoesNotContain ("pbIssueDownload", screen);
					screen = device.Send ("wait");
					Assert.StartsWith ("activity IssueDetailActivity", screen);
					Assert.Contains (Download, screen);
					Assert.DoesNotContain ("doc.pdf", Files (storage, 1));
					Assert.Empty (Directory.GetFiles (storage, "*.pdf", SearchOption.AllDirectories));
				});
		}

		[Fact]
		public void PaidIssueBoughtUnpaidShowsPurchaseFailedAndRecordsNothing ()
		{
			OnDevice ((device, storage) => {
				Assert.Contains (Unpaid, BrowseTests.OpenWeeklyGrid (device));
				int before = RecordedPurchases ();
				var screen = device.Send ("item payment_option_list 0");
				Assert.Contains ("toast \"The purchase failed.\"", screen);
				Assert.Contains (Unpaid, device.Send ("wait"));
				Assert.Equal (before, RecordedPurchases ());
				Assert.DoesNotContain ("doc.pdf", Files (storage, 2));
			});
		}

		[Fact]
		public void PaidIssueOwnedCompletesIsRecordedAtTheServerAndDownloads ()
		{
			OnDevice ((device, storage) => {
				BrowseTests.OpenWeeklyGrid (device);
				int before = RecordedPurchases ();
				var screen = device.Send ("item payment_option_list 0");
				Assert.DoesNotContain ("toast", screen);
				Assert.Contains (Download, screen);
				ServerFixture.Eventually (() => RecordedPurchases () == before + 1);

				device.Send ("item payment_option_list 0");
				Assert.StartsWith ("activity IssueViewerActivity", device.Send ("wait"));
				Assert.Contains ("doc.pdf", Files (storage, 2));
			}, "lannoza.issue.2");
		}

		[Fact]
		public void ScreensPushedTogetherEachTakeTheirOwnViewModel ()
		{
			OnDevice ((device, storage) => {
				// The download from the header's issue screen ends in two readers pushed at once (the header's and the
				// issue screen's), each with a view model of its own.
				BrowseTests.OpenWeeklyGrid (device);
				Assert.StartsWith ("activity IssueDetailActivity", device.Send ("tap more_button"));
				device.Send ("item lvIssuePayment 0");
				device.Send ("wait");
				device.Send ("item lvIssuePayment 0");
				Assert.StartsWith ("activity IssueViewerActivity", device.Send ("wait"));
				Assert.Contains ("MWPdfViewCtrl \"page 2 / 4\"", device.Send ("swipe pdf_contents left"));
				Assert.Contains ("MWPdfViewCtrl \"page 1 / 4\"", device.Send ("back"));
				Assert.Contains ("tvIssueTitle TextView \"Lanno Weekly 2\"", device.Send ("back"));
			}, "lannoza.issue.2");
		}

		[Fact]
		public void RestorePurchasesFromTheMenuRecordsTheOwnedItemAtTheServerAndShowsTheIssueAsOwned ()
		{
			OnDevice ((device, storage) => {
				int before = RecordedPurchases ();
				// The options menu's items are numbered in code: the one titled "Restore purchases".
				var restore = Regex.Match (device.StartedScreen, "menu (\\d+) \"Restore purchases\"").Groups [1].Value;
				var screens = device.Send ("menu " + restore) + device.Send ("wait");
				Assert.Contains ("toast \"Restoring your purchases...\"", screens);
				Assert.Contains ("toast \"Your purchases have been restored.\"", screens);
				ServerFixture.Eventually (() => RecordedPurchases () == before + 1);
				Assert.Contains (Download, BrowseTests.OpenWeeklyGrid (device));
			}, "lannoza.issue.2");
		}

		[Fact]
		public void MyLibraryListsTheDownloadedIssueOpensItAndDeleteRemovesItAndItsDocument ()
		{
			OnDevice ((device, storage) => {
				BrowseTests.OpenWeeklyOne (device);
				device.Send ("item lvIssuePayment 0");
				device.Send ("tap bt_ok");
				Assert.StartsWith ("activity IssueViewerActivity", device.Send ("wait"));
				device.Send ("back");
				device.Send ("tap My Library");
				var library = device.Send ("wait");
				Assert.StartsWith ("activity MyLibraryActivity", library);
				Assert.Contains ("tvIssueName TextView \"Lanno Weekly 1\"", library);
				Assert.StartsWith ("activity IssueViewerActivity", device.Send ("item issuesGridList 0"));
				device.Send ("back");

				// Delete starts selecting; the row is selected; delete again asks, and yes deletes.
				device.Send ("menu item_delete");
				device.Send ("item issuesGridList 0");
				Assert.Contains ("dialog ConfirmDialog", device.Send ("menu item_delete"));
				Assert.Contains ("issuesGridList ListView rows 0", device.Send ("tap bt_ok"));
				Assert.DoesNotContain ("doc.pdf", Files (storage, 1));
			});
		}

		[Fact]
		public void MyLibrarySearchLeavesTheMatchingIssueAndClosingItBringsBothBack ()
		{
			OnDevice ((device, storage) => {
				// The owned Lanno Weekly 2 and the free Lanno Weekly 1, each downloaded and opened.
				BrowseTests.OpenWeeklyGrid (device);
				device.Send ("item payment_option_list 0");
				device.Send ("item payment_option_list 0");
				Assert.StartsWith ("activity IssueViewerActivity", device.Send ("wait"));
				device.Send ("back");
				device.Send ("item issuesGridList 1");
				device.Send ("wait");
				device.Send ("item lvIssuePayment 0");
				device.Send ("tap bt_ok");
				Assert.StartsWith ("activity IssueViewerActivity", device.Send ("wait"));
				device.Send ("back");
				device.Send ("tap My Library");
				Assert.Equal (2, BrowseTests.Cells (device.Send ("wait")).Length);
				Assert.Equal (new[] { "tvIssueName TextView \"Lanno Weekly 2\"" }, BrowseTests.Cells (device.Send ("type searchItem weekly 2")));
				Assert.Equal (2, BrowseTests.Cells (device.Send ("type searchItem")).Length);
			}, "lannoza.issue.2");
		}

		[Fact]
		public void DownloadOfflineShowsTheNetworkNeededMessage ()
		{
			OnDevice ((device, storage) => {
				BrowseTests.OpenWeeklyOne (device);
				device.Send ("offline");
				var screen = device.Send ("item lvIssuePayment 0");
				Assert.Contains ("dialog AlertMessage", screen);
				Assert.Contains ("tv_message_text TextView \"No internet connection. Please connect and try again.\"", screen);
				Assert.DoesNotContain ("pbIssueDownload", screen);
				Assert.DoesNotContain ("doc.pdf", Files (storage, 1));
			});
		}

		[Fact]
		public void OnMobileDataTheWifiOnlySettingRefusesTheDownloadAndUntickedLetsItRun ()
		{
			OnDevice ((device, storage) => {
				BrowseTests.OpenWeeklyOne (device);
				// The switch reaches the app's connectivity receiver, as Android's broadcast does.
				Assert.StartsWith ("broadcast android.net.conn.CONNECTIVITY_CHANGE to ConnectionChangeReceiver\n", device.Send ("mobile"));
				device.Send ("item lvIssuePayment 0");
				var refused = device.Send ("tap bt_ok") + device.Send ("wait");
				Assert.Contains ("toast \"You have set that you can download issues only over Wifi Connection\"", refused);
				Assert.DoesNotContain ("pbIssueDownload", refused);
				Assert.DoesNotContain ("doc.pdf", Files (storage, 1));

				device.Send (AccountScreensTests.Menu (refused, "Settings"));
				device.Send ("tap cbWifiOnly");
				device.Send ("back");
				device.Send ("item lvIssuePayment 0");
				device.Send ("tap bt_ok");
				Assert.StartsWith ("activity IssueViewerActivity", device.Send ("wait"));
			});
		}
	}
}
