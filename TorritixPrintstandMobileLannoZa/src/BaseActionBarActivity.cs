using System;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.ViewModels;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// Base of the app's screens: lays out the content and the action bar (home button, title and
	/// the navigation bar of the main screens), runs the options menu, and navigates through the
	/// router.
	/// </summary>
	public abstract class BaseActionBarActivity : BaseFragmentActivity, IRouterActivity
	{
		/// <summary>
		/// The login prompt of ShowLoginOnStart is offered once per run of the app.
		/// </summary>
		private static bool loginPromptShown;

		protected BaseActionBarActivity()
		{
			this.ActionBarLayout = Resource.Layout.action_bar_default;
			this.ActionBarMenu = new DefaultActionBarMenu(this);
		}

		/// <summary>
		/// Layout of the screen's content; 0 sets none.
		/// </summary>
		protected virtual int ContentViewId
		{
			get { return 0; }
		}

		/// <summary>
		/// Layout of the action bar, with the home button, the title and the navigation bar.
		/// </summary>
		public int ActionBarLayout { get; set; }

		/// <summary>
		/// The options menu; null shows none.
		/// </summary>
		public IActionBarMenu ActionBarMenu { get; set; }

		public MWRouterMonoDroid AppRouter
		{
			get { return TorritixApp.AppRouter as MWRouterMonoDroid; }
		}

		/// <summary>
		/// The view model this screen was opened with.
		/// </summary>
		public IViewModel CurrentViewModel
		{
			get
			{
				var current = AppRouter.ItemOf(this);
				return current == null ? null : current.ViewModel;
			}
		}

		public Action<object, SearchView.QueryTextSubmitEventArgs> OnSearchTextChange { get; set; }

		public Action<object, SearchView.CloseEventArgs> OnCloseSearchMenu { get; set; }

		public ActionBarButtons ActionBarHomeButton { get; private set; }

		public TextView ActionBarTitle { get; private set; }

		public View NavBarControl { get; private set; }

		public NavBarViewModel NavBarModel { get; private set; }

		/// <summary>
		/// Raised when the reader asks to restore past purchases from the menu; a screen that
		/// handles it takes the request from the default restore.
		/// </summary>
		public event Action OnPurchaseRequested;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			SetContentView();
			SetActionBar();
		}

		protected virtual void SetContentView()
		{
			if (this.ContentViewId != 0)
			{
				SetContentView(this.ContentViewId);
			}
		}

		/// <summary>
		/// Puts the action bar layout in the window's decor, beside the content, and fills its
		/// navigation bar with a button per visible item.
		/// </summary>
		private void SetActionBar()
		{
			View bar = this.LayoutInflater.Inflate(this.ActionBarLayout, null);
			var decor = this.Window.DecorView as ViewGroup;
			if (decor != null)
			{
				decor.AddView(bar, 0);
			}

			this.ActionBarHomeButton = bar.FindViewById<ActionBarButtons>(Resource.Id.homeButton);
			if (this.ActionBarHomeButton != null)
			{
				this.ActionBarHomeButton.Click += (sender, e) => OnHomeClick();
			}
			this.ActionBarTitle = bar.FindViewById<TextView>(Resource.Id.action_bar_title);
			this.NavBarControl = bar.FindViewById(Resource.Id.navBarControl);

			this.NavBarModel = ViewModelFactory.CreateDefaultNavBarViewModel(this.AppRouter);
			var navBar = this.NavBarControl as ViewGroup;
			if (navBar != null && this.AppRouter.Current != null)
			{
				foreach (var item in this.NavBarModel)
				{
					if (item.IsVisible)
					{
						var navItem = item;
						var button = new Button(this);
						button.Text = navItem.Title;
						button.Selected = navItem.IsSelected;
						button.Click += (sender, e) => this.NavBarModel.GoToScreen(navItem, this);
						navBar.AddView(button);
					}
				}
			}
		}

		protected override void OnResume()
		{
			base.OnResume();
			if (this.NeedRefresh)
			{
				this.NeedRefresh = false;
				RefreshData();
			}
		}

		/// <summary>
		/// Reloads what the screen shows, e.g. after a push told of a new issue.
		/// </summary>
		protected virtual void RefreshData()
		{
		}

		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			if (this.ActionBarMenu == null)
			{
				return base.OnCreateOptionsMenu(menu);
			}

			this.ActionBarMenu.Initialize(menu, this.AppRouter);
			this.ActionBarMenu.OptionMenuVM.OnMenuItemBeforeInvoke += OnBeforeInvokeMenuItem;
			this.ActionBarMenu.SetSearchAction((sender, e) => {
				if (this.OnSearchTextChange != null)
				{
					this.OnSearchTextChange(sender, e);
				}
			});
			this.ActionBarMenu.SetCloseSearchAction((sender, e) => {
				if (this.OnCloseSearchMenu != null)
				{
					this.OnCloseSearchMenu(sender, e);
				}
			});
			return true;
		}

		/// <summary>
		/// A restore of past purchases goes to the screen's own handler when it has one.
		/// </summary>
		public virtual void OnBeforeInvokeMenuItem(object sender, OptionsMenuBeforeInvokeEventArgs e)
		{
			var navItem = e.SelectedItem.NavigationItem;
			if (navItem != null && navItem.Screen == Screens.RestorePurchases && this.OnPurchaseRequested != null)
			{
				e.Accept = true;
				this.OnPurchaseRequested();
			}
		}

		/// <summary>
		/// Back leaves the screen through the router, which drops it from the back stack.
		/// </summary>
		public override void OnBackPressed()
		{
			Pop();
		}

		/// <summary>
		/// Home goes back to the previous screen.
		/// </summary>
		public virtual void OnHomeClick()
		{
			Pop();
		}

		public void HideHomeButton()
		{
			if (this.ActionBarHomeButton != null)
			{
				this.ActionBarHomeButton.Visibility = ViewStates.Gone;
			}
		}

		public void Pop()
		{
			this.AppRouter.Pop(this, true);
		}

		public void GoTo(MWNavItem item)
		{
			this.AppRouter.GoTo(item, false, this);
		}

		public FragmentActivity GetContext()
		{
			return this;
		}

		/// <summary>
		/// Shows the push that started the app, which the launcher kept in the shared preferences,
		/// once.
		/// </summary>
		public void CheckForPushMessage()
		{
			var preferences = this.Factory.SharedPreferences;
			string messageType = preferences.ObjectForKey<string>(ConstKeys.GCM_MESSAGE_TYPE);
			if (!string.IsNullOrEmpty(messageType))
			{
				string content = preferences.ObjectForKey<string>(ConstKeys.GCM_MESSAGE_CONTENT);
				preferences.SetString(ConstKeys.GCM_MESSAGE_TYPE, null);
				preferences.SetString(ConstKeys.GCM_MESSAGE_CONTENT, null);

				if (messageType == PushNotificationMessageType.IssuePublished)
				{
					ShowDialog(messageType, content, null);
				}
				else
				{
					ShowDialog(messageType, null, content);
				}
			}
		}

		/// <summary>
		/// Offers the login once per run when the configuration asks for it and the reader is not
		/// logged in.
		/// </summary>
		public void LoginOnFirstStartUpIfNeeded()
		{
			var config = this.Factory.Configuration.GetConfig();
			if (!loginPromptShown && config.AuthenticationPromptBehaviour.ShowLoginOnStart)
			{
				var user = this.Factory.Users.GetUser();
				if (user == null || user.Provider == AuthProviders.autologin.ToString())
				{
					loginPromptShown = true;
					GoTo(new MWNavItem(Screens.LoginForm, PresentationStyle.Modal));
				}
			}
		}

		protected override void OnDestroy()
		{
			if (this.ActionBarMenu != null && this.ActionBarMenu.OptionMenuVM != null)
			{
				this.ActionBarMenu.OptionMenuVM.OnMenuItemBeforeInvoke -= OnBeforeInvokeMenuItem;
			}
			base.OnDestroy();
		}
	}
}
