using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.View;
using Android.Widget;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Domain.Themes.TextViewStyles;
using Torritix.PrintStand.Mobile.ViewModels;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// The text of an issue's articles, page by page, with zoom and colour themes. Going back to the
	/// PDF returns the page shown, under "page".
	/// </summary>
	[Activity(Label = "TextViewActivity", Theme = "@style/TorriTix.Theme.Light")]
	public class TextViewActivity : BaseFragmentActivity
	{
		private ViewPager pager;
		private TextViewPageModel model;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			SetContentView(Resource.Layout.text_view);

			Issue issue = this.Factory.Issues.ById(this.Intent.GetIntExtra("IssueId", 0));
			this.model = new TextViewPageModel(issue, this.Intent.GetIntExtra("CurrentPage", 1));

			var adapter = new TextViewPageAdapter(this, this.model);
			adapter.WebPageError += (sender, e) => Toast.MakeText(this, GetString(Resource.String.network_error), ToastLength.Long).Show();
			adapter.OnTapEvent += (sender, e) => { };

			this.pager = FindViewById<ViewPager>(Resource.Id.textViewPager);
			this.pager.Adapter = adapter;
			int position = issue.TextViewIncludedPages.IndexOf(this.model.PageNumber);
			this.pager.SetCurrentItem(Math.Max(0, position), false);

			var settings = this.model.ViewSettings;
			FindViewById<Button>(Resource.Id.bt_zoom_in).Click += (sender, e) => settings.ZoomLevel++;
			FindViewById<Button>(Resource.Id.bt_zoom_out).Click += (sender, e) => settings.ZoomLevel--;
			FindViewById<Button>(Resource.Id.bt_theme_light).Click += (sender, e) => settings.ColorThemeCode = TextViewStyleCode.LightStyle;
			FindViewById<Button>(Resource.Id.bt_theme_sepia).Click += (sender, e) => settings.ColorThemeCode = TextViewStyleCode.SepiaStyle;
			FindViewById<Button>(Resource.Id.bt_theme_dark).Click += (sender, e) => settings.ColorThemeCode = TextViewStyleCode.DarkStyle;
			FindViewById<Button>(Resource.Id.bt_pdfview).Click += (sender, e) => OnBackPressed();
		}

		/// <summary>
		/// Back returns to the PDF at the page of the text shown.
		/// </summary>
		public override void OnBackPressed()
		{
			var data = new Intent();
			data.PutExtra("page", this.model.Issue.TextViewIncludedPages[this.pager.CurrentItem]);
			SetResult(Result.Ok, data);
			Finish();
		}
	}
}
