using System;
using Android.App;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.ViewModels;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// The options menu of the app's screens: search and share from the default menu, and the items
	/// of the default menu view model (login, settings, languages, restore purchases, terms, help ...),
	/// which run through the router. The search item's SearchView reports a submitted query and its
	/// closing; the share item's provider offers the share intent. Every other item is a button in the
	/// action bar.
	/// </summary>
	public class DefaultActionBarMenu : IActionBarMenu
	{
		private const string ActionSend = "android.intent.action.SEND";
		private const string ExtraText = "android.intent.extra.TEXT";
		private const string ExtraStream = "android.intent.extra.STREAM";

		private SearchView searchView;
		private ShareActionProvider shareProvider;
		private string shareText;
		private string shareImageFilePath;
		private Action<object, SearchView.QueryTextSubmitEventArgs> searchAction;
		private Action<object, SearchView.CloseEventArgs> closeSearchAction;

		public DefaultActionBarMenu(Activity activity)
		{
			this.Activity = activity;
		}

		protected Activity Activity { get; private set; }

		public OptionsMenuViewModel OptionMenuVM { get; private set; }

		/// <summary>
		/// Option items get ids from 1 up, in the order of the menu view model.
		/// </summary>
		public virtual void Initialize(IMenu menu, IRouter router)
		{
			this.Activity.MenuInflater.Inflate(Resource.Menu.default_menu, menu);
			this.searchView = (SearchView)menu.FindItem(Resource.Id.searchItem).ActionView;
			this.searchView.QueryTextSubmit += (sender, e) => {
				if (this.searchAction != null)
				{
					this.searchAction(sender, e);
				}
			};
			this.searchView.Close += (sender, e) => {
				if (this.closeSearchAction != null)
				{
					this.closeSearchAction(sender, e);
				}
			};
			this.shareProvider = (ShareActionProvider)menu.FindItem(Resource.Id.btnShare).ActionProvider;
			SetShareIntent();

			this.OptionMenuVM = ViewModelFactory.CreateDefaultMenuViewModel(router);
			int id = 1;
			foreach (var item in this.OptionMenuVM.DisplayedMenuItems)
			{
				var optionItem = item;
				AddButton(menu, id, optionItem.Title, () => this.OptionMenuVM.InvokeItem(optionItem, this.Activity));
				id++;
			}
		}

		/// <summary>
		/// Adds an item shown as a button that runs the action when tapped.
		/// </summary>
		protected void AddButton(IMenu menu, int itemId, string title, Action action)
		{
			var button = new Button(this.Activity);
			button.Text = title;
			button.Click += (sender, e) => action();
			menu.Add(0, itemId, itemId, title).SetActionView(button);
		}

		public void SetShareContent(string shareText, string shareImageFilePath = null)
		{
			this.shareText = shareText;
			this.shareImageFilePath = shareImageFilePath;
			SetShareIntent();
		}

		public void SetSearchAction(Action<object, SearchView.QueryTextSubmitEventArgs> action)
		{
			this.searchAction = action;
		}

		/// <summary>
		/// Shows the text in the search field without running the search again.
		/// </summary>
		public void SetSearchText(string search)
		{
			if (this.searchView != null)
			{
				this.searchView.SetQuery(search, false);
			}
		}

		public void SetCloseSearchAction(Action<object, SearchView.CloseEventArgs> action)
		{
			this.closeSearchAction = action;
		}

		/// <summary>
		/// Gives the share provider the share text, and the image when there is one, to offer to the
		/// apps that can send it.
		/// </summary>
		private void SetShareIntent()
		{
			if (this.shareProvider == null)
			{
				return;
			}
			var intent = new Intent(ActionSend);
			intent.Type = "text/plain";
			intent.PutExtra(ExtraText, this.shareText);
			if (!string.IsNullOrEmpty(this.shareImageFilePath))
			{
				intent.PutExtra(ExtraStream, "file://" + this.shareImageFilePath);
			}
			this.shareProvider.SetShareIntent(intent);
		}
	}
}
