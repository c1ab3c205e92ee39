using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.ViewModels;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// The options menu of the app's screens: search, share and the items of the default menu view
	/// model (login, settings, languages, restore purchases, terms, help ...), which run through the
	/// router.
	/// </summary>
	public class DefaultActionBarMenu : IActionBarMenu
	{
		private readonly Dictionary<int, OptionMenuItemViewModel> optionItems = new Dictionary<int, OptionMenuItemViewModel>();
		private SearchView searchView;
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
			this.searchView = new SearchView(this.Activity);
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
			menu.Add(0, Resource.Id.searchItem, 0, string.Empty).SetActionView(this.searchView);
			menu.Add(0, Resource.Id.btnShare, 0, string.Empty);

			this.OptionMenuVM = ViewModelFactory.CreateDefaultMenuViewModel(router);
			this.optionItems.Clear();
			int id = 1;
			foreach (var item in this.OptionMenuVM.DisplayedMenuItems)
			{
				menu.Add(0, id, id, item.Title);
				this.optionItems[id] = item;
				id++;
			}
		}

		/// <summary>
		/// Runs the tapped item; false when it is not one of this menu's.
		/// </summary>
		public bool HandleItem(IMenuItem item, object context)
		{
			if (item.ItemId == Resource.Id.btnShare)
			{
				Share();
				return true;
			}

			OptionMenuItemViewModel optionItem;
			if (this.optionItems.TryGetValue(item.ItemId, out optionItem))
			{
				this.OptionMenuVM.InvokeItem(optionItem, context);
				return true;
			}
			return false;
		}

		public void SetShareContent(string shareText, string shareImageFilePath = null)
		{
			this.shareText = shareText;
			this.shareImageFilePath = shareImageFilePath;
		}

		public void SetSearchAction(Action<object, SearchView.QueryTextSubmitEventArgs> action)
		{
			this.searchAction = action;
		}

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
		/// Offers the share text, and the image when there is one, to the apps that can send it.
		/// </summary>
		private void Share()
		{
			var intent = new Intent(Intent.ActionSend);
			intent.SetType("text/plain");
			intent.PutExtra(Intent.ExtraText, this.shareText);
			if (!string.IsNullOrEmpty(this.shareImageFilePath))
			{
				intent.PutExtra(Intent.ExtraStream, Android.Net.Uri.Parse("file://" + this.shareImageFilePath));
			}
			this.Activity.StartActivity(Intent.CreateChooser(intent, string.Empty));
		}
	}
}
