using System;
using System.Linq;
using System.Text.RegularExpressions;
using AndroidHost;

namespace PrintStand.Tests
{
	/// <summary>Reading: the free issue 1 (3 pages; mail and page links on page 1, a web link on page 2, a video on
	/// page 3; article text of pages 2 and 3), downloaded
	/// through its issue screen on a new device, read in the PDF viewer on the device stand-in against the server stand-in.</summary>
	[Collection ("Server")]
	public class ReadIssueTests
	{
		readonly ServerFixture server;

		public ReadIssueTests (ServerFixture server)
		{
			this.server = server;
		}

		/// <summary>Runs <paramref name="read"/> on a new device (its own storage) with issue 1 downloaded (with its video) and
		/// open in the viewer.</summary>
		static void Reading (Action<DeviceProcess, string> read)
		{
			StartTests.OnDevice (device => {
				device.Send ("item lvTitlesList 1");
				device.Send ("wait");
				device.Send ("item issuesGridList 1");
				device.Send ("wait");
				device.Send ("item lvIssuePayment 0");
				device.Send ("tap bt_ok");
				read (device, device.Send ("wait"));
			});
		}

		const string Page1 = "MWPdfViewCtrl \"page 1 / 3\"", Page2 = "MWPdfViewCtrl \"page 2 / 3\"", Page3 = "MWPdfViewCtrl \"page 3 / 3\"";

		[Fact]
		public void IssueOpensOnPageOneWithItsPageCountAndTheOpenReachesTheServer ()
		{
			int opens = server.Output.Count (l => l.StartsWith ("stats: issue 1 opens"));
			Reading ((device, viewer) => {
				Assert.StartsWith ("activity IssueViewerActivity", viewer);
				Assert.Contains ("action_bar_title TextView \"Lanno Weekly 1\"", viewer);
				Assert.Contains (Page1, viewer);
				Assert.Contains ("TextView \"1 / 3\"", viewer);
				ServerFixture.Eventually (() => server.Output.Count (l => l.StartsWith ("stats: issue 1 opens")) > opens);
			});
		}

		[Fact]
		public void SwipesAndAThumbnailTapChangeThePage ()
		{
			Reading ((device, viewer) => {
				Assert.Contains (Page2, device.Send ("swipe pdf_contents left"));
				Assert.Contains (Page1, device.Send ("swipe pdf_contents right"));
				Assert.Contains (Page1, device.Send ("swipe pdf_contents right"));
				// A page tap shows the thumbnails again; the third goes to page 3.
				Assert.Contains ("TextView \"1 / 3\"", device.Send ("touch pdf_contents 10 10"));
				Assert.Contains (Page3, device.Send ("item pdf_thumbs_scroller 2"));
				Assert.Contains (Page3, device.Send ("swipe pdf_contents left"));
			});
		}

		[Fact]
		public void TableOfContentsEntryGoesToItsPage ()
		{
			Reading ((device, viewer) => {
				device.Send ("tap homeButton");
				var toc = device.Send ("wait");
				Assert.Contains ("lblTitle TextView \"Cover story\"", toc);
				Assert.Contains ("lblTitle TextView \"Weather\"", toc);
				var page = device.Send ("item tocFragmentListView 2");
				Assert.Contains (Page3, page);
				Assert.DoesNotContain ("tocFragmentListView", page);
			});
		}

		[Fact]
		public void BookmarkOnPageThreeIsListedOpensItsPageAndIsDeletedAlsoAtTheServer ()
		{
			Reading ((device, viewer) => {
				device.Send ("item pdf_thumbs_scroller 2");
				device.Send ("menu action_bookmark_item");
				device.Send ("wait");
				Match saved = null;
				ServerFixture.Eventually (() => (saved = server.Output.Select (l => Regex.Match (l, @"^bookmarks: (\S+) issue 1 page 3 saved$")).LastOrDefault (m => m.Success)) != null);

				device.Send ("tap Bookmarks");
				var bookmarks = device.Send ("wait");
				Assert.StartsWith ("activity BookmarksActivity", bookmarks);
				Assert.Contains ("itemName TextView \"Issue: Lanno Weekly 1\"\n      itemPageNumber TextView \"Page: 3\"", bookmarks);
				Assert.Contains (Page3, device.Send ("item issuesGridList 0"));
				device.Send ("back");

				// Delete starts selecting, a row is selected, delete again asks, yes deletes.
				device.Send ("menu item_delete");
				device.Send ("item issuesGridList 0");
				Assert.Contains ("dialog ConfirmDialog", device.Send ("menu item_delete"));
				device.Send ("tap bt_ok");
				Assert.DoesNotContain ("Page: 3", device.Send ("wait"));
				ServerFixture.Eventually (() => server.Output.Contains ("bookmarks: " + saved.Groups [1].Value + " deleted"));
			});
		}

		[Fact]
		public void SearchSelectsAWordOfThePdfAndNothingForAMissingOne ()
		{
			Reading ((device, viewer) => {
				Assert.Contains ("MWPdfViewCtrl \"page 3 / 3 selected \\\"page 3\\\"\"", device.Send ("type searchItem page 3"));
				var missing = device.Send ("type searchItem zebra");
				Assert.Contains (Page3, missing);
				Assert.DoesNotContain ("selected \\\"", missing);
				Assert.Contains (Page3, device.Send ("type searchItem"));
			});
		}

		[Fact]
		public void LinksOpenTheWebViewOnItsUrlAMailChooserOrAPage ()
		{
			Reading ((device, viewer) => {
				Assert.Contains ("outside intent android.intent.action.CHOOSER", device.Send ("touch pdf_contents 100 320"));
				Assert.Contains (Page3, device.Send ("touch pdf_contents 100 60"));
				device.Send ("swipe pdf_contents right");
				// Beside the link a tap only shows the bars; on it, the web view opens.
				Assert.StartsWith ("activity IssueViewerActivity", device.Send ("touch pdf_contents 20 320"));
				var web = device.Send ("touch pdf_contents 100 320");
				Assert.StartsWith ("activity WebViewActivity", web);
				Assert.Contains ("url http://lanno.example/news", web);
			});
		}

		[Fact]
		public void NoteSavedWithTheIssueIsThereAfterReopening ()
		{
			Reading ((device, viewer) => {
				Assert.Contains ("MWPdfViewCtrl \"page 1 / 3 notes 1\"", device.Send ("press pdf_contents 100 100"));
				device.Send ("back");
				device.Send ("wait");
				device.Send ("item lvIssuePayment 0");
				Assert.Contains ("MWPdfViewCtrl \"page 1 / 3 notes 1\"", device.Send ("wait"));
			});
		}

		[Fact]
		public void AfterARestartMyLibraryListsTheIssueAndReadReopensItAtItsLastPage ()
		{
			StartTests.OnDevice (device => {
				BrowseTests.OpenWeeklyOne (device);
				device.Send ("item lvIssuePayment 0");
				device.Send ("tap bt_ok");
				device.Send ("wait");
				Assert.Contains (Page2, device.Send ("swipe pdf_contents left"));
				device.Send ("back");
			}, device => {
				Assert.Contains ("tvIssueName TextView \"Lanno Weekly 1\"", device.Send ("tap My Library") + device.Send ("wait"));
				device.Send ("tap Read");
				Assert.Contains (Page2, device.Send ("wait"));
			});
		}

		[Fact]
		public void TextViewShowsTheArticlePageAndReturnsItsPage ()
		{
			Reading ((device, viewer) => {
				Assert.DoesNotContain ("btnTextView", viewer);
				Assert.Contains ("btnTextView", device.Send ("swipe pdf_contents left"));
				device.Send ("tap btnTextView");
				var text = device.Send ("wait");
				Assert.StartsWith ("activity TextViewActivity", text);
				Assert.Contains ("/cdn/lz-t1-i1-page-2.html", text);
				device.Send ("swipe textViewPager left");
				Assert.Contains ("/cdn/lz-t1-i1-page-3.html", device.Send ("wait"));
				var back = device.Send ("tap bt_pdfview");
				Assert.StartsWith ("activity IssueViewerActivity", back);
				Assert.Contains (Page3, back);
			});
		}

		[Fact]
		public void ReadReopensTheLastIssueAtItsLastPage ()
		{
			Reading ((device, viewer) => {
				device.Send ("item pdf_thumbs_scroller 2");
				device.Send ("back");
				device.Send ("back");
				Assert.StartsWith ("activity TitlesListActivity", device.Send ("back"));
				device.Send ("tap Read");
				var read = device.Send ("wait");
				Assert.StartsWith ("activity IssueViewerActivity", read);
				Assert.Contains (Page3, read);
			});
		}

		[Fact]
		public void VideoAnnotationPlaysAndBackClosesItFirst ()
		{
			Reading ((device, viewer) => {
				device.Send ("item pdf_thumbs_scroller 2");
				// The page turns through the UI queue: the touch goes to page 3 once it has.
				device.Send ("wait");
				device.Send ("touch pdf_contents 100 300");
				Assert.Contains ("VideoView VideoView playing lz-t1-i1-clip.mp4", device.Send ("wait"));
				var closed = device.Send ("back");
				Assert.StartsWith ("activity IssueViewerActivity", closed);
				Assert.DoesNotContain ("VideoView", closed);
				Assert.StartsWith ("activity IssueDetailActivity", device.Send ("back"));
			});
		}
	}
}
