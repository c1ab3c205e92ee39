using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using AndroidHost;

namespace PrintStand.Tests
{
	/// <summary>Browsing on the device stand-in against the server stand-in's seed: the titles list, a title's issue
	/// grid with the latest issue in its header, search, the issue detail screen, preview pages, the table of contents and
	/// rating.</summary>
	[Collection ("Server")]
	public class BrowseTests
	{
		readonly ServerFixture server;

		public BrowseTests (ServerFixture server)
		{
			this.server = server;
		}

		/// <summary>From the titles list, the issue grid of Lanno Weekly (issues 2 and 1).</summary>
		internal static string OpenWeeklyGrid (DeviceProcess device)
		{
			device.Send ("item lvTitlesList 1");
			return device.Send ("wait");
		}

		/// <summary>From the titles list, the detail screen of Lanno Weekly 1 (the grid's first cell under the header).</summary>
		internal static string OpenWeeklyOne (DeviceProcess device)
		{
			OpenWeeklyGrid (device);
			device.Send ("item issuesGridList 1");
			return device.Send ("wait");
		}

		/// <summary>The issue names the grid's cells show, top to bottom (the header's latest issue not among them), or the
		/// lines of another view named in each row.</summary>
		internal static string[] Cells (string screen, string view = "tvIssueName")
		{
			return screen.Split ('\n').Where (l => l.Contains (view + " TextView")).Select (l => l.Trim ()).ToArray ();
		}

		/// <summary>The part of the screen print from the open dialog on.</summary>
		static string Dialog (string screen)
		{
			int at = screen.IndexOf ("\ndialog ", StringComparison.Ordinal);
			return at < 0 ? string.Empty : screen.Substring (at + 1);
		}

		[Fact]
		public void TitlesListShowsBothTitlesAndEachRowStillOpensItsGridAfterComingBack ()
		{
			StartTests.OnDevice (device => {
				Assert.Contains ("tvTitleName TextView \"Lanno Weekly\"", device.StartedScreen);
				Assert.Contains ("tvTitleName TextView \"Lanno Living\"", device.StartedScreen);
				Assert.StartsWith ("activity IssueGridViewList", OpenWeeklyGrid (device));
				Assert.StartsWith ("activity TitlesListActivity", device.Send ("back"));

				// A row that was tapped once takes the next tap too.
				Assert.Contains ("title TextView \"Lanno Weekly\"", OpenWeeklyGrid (device));
				device.Send ("back");
				device.Send ("item lvTitlesList 2");
				var living = device.Send ("wait");
				Assert.Contains ("title TextView \"Lanno Living\"", living);
				Assert.Contains ("last_issue_title TextView \"Lanno Living 1\"", living);
				// Its one issue is in the header: no empty row between it and the footer.
				Assert.Contains ("issuesGridList ListView rows 2\n", living);
			});
		}

		[Fact]
		public void TitlesListShowsBothCoversOnTheFirstStartAndItsSearchLeavesTheMatchingTitle ()
		{
			StartTests.OnDevice (device => {
				var titles = device.Send ("wait");
				Assert.Contains ("ivCoverImage IssueImageView image 2-cover.jpg", titles);
				Assert.Contains ("ivCoverImage IssueImageView image 3-cover.jpg", titles);
				Assert.Equal (new[] { "tvTitleName TextView \"Lanno Living\"" }, Cells (device.Send ("type searchItem Living"), "tvTitleName"));
				Assert.Equal (2, Cells (device.Send ("type searchItem"), "tvTitleName").Length);
			});
		}

		[Fact]
		public void ShareFromTheTitlesListAndTheGridSendsTheAppsShareAddress ()
		{
			var shared = "outside intent android.intent.action.SEND\n  text \"" + server.Url + "/apps/lannoza\"";
			StartTests.OnDevice (device => {
				Assert.Contains (shared, device.Send ("menu btnShare"));
				OpenWeeklyGrid (device);
				Assert.Contains (shared, device.Send ("menu btnShare"));
			});
		}

		[Fact]
		public void TitleGridShowsItsIssuesNewestFirstUnderTheLatestIssuesHeader ()
		{
			StartTests.OnDevice (device => {
				var grid = OpenWeeklyGrid (device);
				Assert.Contains (string.Join ("\n", new[] {
					"      last_issue_title TextView \"Lanno Weekly 2\"",
					"      last_issue_description TextView \"The second issue, bought as a single item.\"",
					"      last_issue_page_count TextView \"Pages: 4\"",
				}), grid);
				Assert.Contains ("last_issue_has_media TextView \"Media: No\"", grid);
				Assert.Contains ("date_published TextView \"Published on: 08.11.26\"", grid);
				Assert.Contains ("publisher TextView \"Publisher: Lanno Media\"", grid);
				Assert.Contains ("cover_image IssueImageView image preview1.jpg", grid);
				Assert.Contains ("btnPaymentOption Button \"Buy Single issue 2.99 EUR\"", grid);
				Assert.Equal (new[] { "tvIssueName TextView \"Lanno Weekly 1\"" }, Cells (grid));
			});
		}

		[Fact]
		public void SearchNarrowsTheGridAndClosingItRestoresAll ()
		{
			StartTests.OnDevice (device => {
				OpenWeeklyGrid (device);
				// The latest issue matches too: with the header hidden while filtering, it is the first cell.
				var found = device.Send ("type searchItem weekly 2");
				Assert.DoesNotContain ("last_issue_title", found);
				Assert.Equal (new[] { "tvIssueName TextView \"Lanno Weekly 2\"" }, Cells (found));
				Assert.Equal (new[] { "tvIssueName TextView \"Lanno Weekly 1\"" }, Cells (device.Send ("type searchItem WEEKLY 1")));

				var all = device.Send ("type searchItem");
				Assert.Contains ("last_issue_title TextView \"Lanno Weekly 2\"", all);
				Assert.Equal (new[] { "tvIssueName TextView \"Lanno Weekly 1\"" }, Cells (all));
			});
		}

		[Fact]
		public void SearchThatMatchesNothingShowsTheGridsNoItemsMessage ()
		{
			StartTests.OnDevice (device => {
				OpenWeeklyGrid (device);
				var none = device.Send ("type searchItem no such issue");
				// The grid's view model has an empty message for no items: only the spacer row stays.
				Assert.Contains ("issuesGridList ListView rows 1\n    row 0\n", none);
				Assert.Empty (Cells (none));
				Assert.DoesNotContain ("last_issue_title", none);
			});
		}

		[Fact]
		public void IssueOpensItsDetailScreenWithItsFields ()
		{
			StartTests.OnDevice (device => {
				var detail = OpenWeeklyOne (device);
				Assert.StartsWith ("activity IssueDetailActivity", detail);
				Assert.Contains (string.Join ("\n", new[] {
					"    tvPublicationTitle TextView \"Lanno Weekly\"",
					"    ivIssueCover IssueImageView image preview1.jpg",
					"    tvIssueTitle TextView \"Lanno Weekly 1\"",
					"    tvIssueDescription TextView \"The first issue, free to read.\"",
					"    tvPageCount TextView \"Pages: 3\"",
				}), detail);
				Assert.Contains ("tvPublishedDate TextView \"Published: 01.11.26\"", detail);
				Assert.Contains ("btnPaymentOption Button \"Download\"", detail);
				Assert.StartsWith ("activity IssueGridViewList", device.Send ("back"));
			});
		}

		[Fact]
		public void PreviewShowsTheSeedsPreviewPagesOneByOne ()
		{
			StartTests.OnDevice (device => {
				OpenWeeklyOne (device);
				device.Send ("tap btnPreview");
				var first = Dialog (device.Send ("wait"));
				Assert.StartsWith ("dialog PreviewIssueDialog", first);
				Assert.Contains ("page_image_view ImageView image preview1.jpg", first);
				// One dot a preview page (the seed's pages 1 and 2).
				Assert.Contains ("page_indicator_container LinearLayout\n    - TextView \".\"\n    - TextView \".\"\n  topview", first);

				device.Send ("swipe pager");
				Assert.Contains ("page_image_view ImageView image preview2.jpg", Dialog (device.Send ("wait")));
				// The last page stays the last.
				Assert.Contains ("preview2.jpg", Dialog (device.Send ("swipe pager")));
				Assert.Contains ("page_image_view ImageView image preview1.jpg", Dialog (device.Send ("swipe pager back")));

				Assert.Equal (string.Empty, Dialog (device.Send ("tap close_dialog_button")));
			});
		}

		[Fact]
		public void TableOfContentsListsTheSeedsEntriesWithThumbnails ()
		{
			StartTests.OnDevice (device => {
				OpenWeeklyOne (device);
				device.Send ("tap btnTOC");
				var toc = Dialog (device.Send ("wait"));
				// The thumbnails come one download after another, and `wait` can end between two of them.
				for (int i = 0; i < 20 && !toc.Contains ("image thumb3.jpg"); i++)
					toc = Dialog (device.Send ("wait"));
				Assert.StartsWith ("dialog TocFragmentDialog", toc);
				Assert.Contains ("tocFragmentListView ListView rows 3", toc);
				Assert.Contains ("thumbnail ImageView image thumb1.jpg\n          circle LinearLayout\n            lblPageNumber TextView \"1\"\n          lblTitle TextView \"Cover story\"", toc);
				Assert.Contains ("lblPageNumber TextView \"2\"\n          lblTitle TextView \"Town news\"", toc);
				Assert.Contains ("thumbnail ImageView image thumb3.jpg\n          circle LinearLayout\n            lblPageNumber TextView \"3\"\n          lblTitle TextView \"Weather\"", toc);
				Assert.Equal (string.Empty, Dialog (device.Send ("tap close_dialog_button")));
			});
		}

		[Fact]
		public void RefreshIssuesShowsAnIssueTheServerGainedOnTheOpenScreen ()
		{
			// The seed with a third issue of Lanno Weekly, served by a new server on the same port.
			var data = Path.Combine (Path.GetTempPath (), "browse-data-" + Guid.NewGuid ().ToString ("N"));
			foreach (var file in Directory.GetFiles (ServerFixture.Seed, "*", SearchOption.AllDirectories)) {
				Directory.CreateDirectory (Path.GetDirectoryName (file.Replace (ServerFixture.Seed, data)));
				File.Copy (file, file.Replace (ServerFixture.Seed, data));
			}
			var issues = JsonNode.Parse (File.ReadAllText (Path.Combine (data, "issues.json"))).AsArray ();
			var added = issues [0].DeepClone ();
			added ["_id"] = 4;
			issues.Add (added);
			File.WriteAllText (Path.Combine (data, "issues.json"), issues.ToJsonString ());
			try {
				using (var first = new ServerFixture ())
					StartTests.OnDevice (device => {
						Assert.Contains ("tvTotalItems TextView \"Issues: 2\"", device.StartedScreen);
						first.Dispose ();
						using (new ServerFixture ("--urls", first.Url, "--PrintStand:Data=" + data)) {
							device.Send (AccountScreensTests.Menu (device.StartedScreen, "Refresh Issues"));
							Assert.Contains ("tvTotalItems TextView \"Issues: 3\"", device.Send ("wait"));
						}
					});
			} finally {
				Directory.Delete (data, true);
			}
		}

		/// <summary>The count and sum of the ratings the server holds for Lanno Weekly 1.</summary>
		Tuple<int, double> ServerRating ()
		{
			using (var client = new System.Net.Http.HttpClient ()) {
				var issue = Newtonsoft.Json.Linq.JObject.Parse (client.GetStringAsync (server.Url + "/svc/issue/1").Result) ["data"];
				return Tuple.Create ((int)issue ["CountRatings"], (double)issue ["SumRatings"]);
			}
		}

		[Fact]
		public void RatingAnIssueSendsItAndKeepsTheReadersStarsOnItsDetailScreen ()
		{
			StartTests.OnDevice (device => {
				// Nobody has rated yet: the default three stars.
				Assert.Contains ("ratingBar CustomRatingBar rating 3", OpenWeeklyOne (device));
				var before = ServerRating ();
				device.Send ("rate ratingBar 4");
				device.Send ("wait");
				// The rating reaches the server, which averages it with the others.
				var after = ServerRating ();
				Assert.Equal (before.Item1 + 1, after.Item1);
				Assert.Equal (before.Item2 + 4, after.Item2);
				device.Send ("back");
				device.Send ("item issuesGridList 1");
				// A reader's own rating comes before the average.
				Assert.Contains ("ratingBar CustomRatingBar rating 4", device.Send ("wait"));
			});
		}
	}
}
