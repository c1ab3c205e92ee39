using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.ViewModels;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// The app's router: keeps the back stack of navigation items, asks ScreenFactory for the screen
	/// of each item and starts it, and runs items that have no screen itself.
	/// </summary>
	public class MWRouterMonoDroid : IRouter
	{
		/// <summary>
		/// One back stack entry: the item and what ScreenFactory made for it. Dialogs are the modal
		/// entries: an item's PresentationStyle defaults to Modal, so it does not tell.
		/// </summary>
		private class NavEntry
		{
			public MWNavItem Item;
			public INavIntent Intent;
			public bool IsModal;
		}

		private readonly List<NavEntry> stack = new List<NavEntry>();
		private readonly object locker = new object();

		private MWRouterMonoDroid()
		{
		}

		public static MWRouterMonoDroid Create()
		{
			return new MWRouterMonoDroid();
		}

		/// <summary>
		/// The item on top of the back stack, dialogs included; null while nothing was opened.
		/// </summary>
		public MWNavItem Current
		{
			get
			{
				lock (locker)
				{
					var entry = stack.LastOrDefault();
					return entry == null ? null : entry.Item;
				}
			}
		}

		/// <summary>
		/// The topmost item shown as a screen of its own, skipping the dialogs above it.
		/// </summary>
		public MWNavItem CurrentNonModal
		{
			get
			{
				lock (locker)
				{
					var entry = stack.LastOrDefault(p => !p.IsModal);
					return entry == null ? null : entry.Item;
				}
			}
		}

		/// <summary>
		/// The item that opened the activity (by the number its intent carried); the topmost screen
		/// for an activity the router did not open.
		/// </summary>
		public MWNavItem ItemOf(Activity activity)
		{
			int number = activity.Intent.GetIntExtra(ActivityIntent.NumberExtra, 0);
			lock (locker)
			{
				var entry = stack.LastOrDefault(p => p.Intent is ActivityIntent && (p.Intent as ActivityIntent).Number == number);
				return entry == null ? CurrentNonModal : entry.Item;
			}
		}

		/// <summary>
		/// The context is an Activity, a support Fragment, an IRouterActivity or a Context. Items
		/// that need the network are refused with a notice while offline. Screenless items run here
		/// and are not put on the back stack. The animated flag has no effect on this device.
		/// </summary>
		public void GoTo(MWNavItem item, bool animated, object context)
		{
			if (item == null)
			{
				return;
			}

			if (item.IsNetworkConnectionNecessary && !ServiceFactory.Instance.Device.IsOnline)
			{
				ShowNetworkConnectionIsNeeded(context);
				return;
			}

			if (item.PresentationStyle == PresentationStyle.Screenless)
			{
				RunScreenless(item, context);
				return;
			}

			Activity activity = ActivityOf(context);
			INavIntent intent = ScreenFactory.Create(item, activity);

			if (intent == null)
			{
				RunScreenless(item, context);
				return;
			}

			// An action runs at once and leaves nothing to come back to.
			if (!(intent is ActionIntent))
			{
				lock (locker)
				{
					stack.Add(new NavEntry {
						Item = item,
						Intent = intent,
						IsModal = intent is BaseDialogFragment
					});
				}
			}

			intent.Start();
		}

		/// <summary>
		/// Closes the screen or dialog given as context together with everything opened above it.
		/// A screen the router did not open is only finished.
		/// </summary>
		public void Pop(object context, bool animated = true)
		{
			var dialog = context as Android.Support.V4.App.DialogFragment;
			if (dialog != null)
			{
				RemoveFrom(p => (object)p.Intent == dialog);
				dialog.Dismiss();
				return;
			}

			Activity activity = ActivityOf(context);
			if (activity != null)
			{
				Type type = activity.GetType();
				RemoveFrom(p => p.Intent is ActivityIntent && (p.Intent as ActivityIntent).ActivityType == type);
				activity.Finish();
			}
		}

		/// <summary>
		/// Closes every dialog above the topmost screen.
		/// </summary>
		public void PopAllModals(object context, bool animated = true)
		{
			List<NavEntry> modals;
			lock (locker)
			{
				modals = new List<NavEntry>();
				while (stack.Count > 0 && stack[stack.Count - 1].IsModal)
				{
					modals.Add(stack[stack.Count - 1]);
					stack.RemoveAt(stack.Count - 1);
				}
			}

			foreach (var entry in modals)
			{
				var dialog = entry.Intent as Android.Support.V4.App.DialogFragment;
				if (dialog != null)
				{
					dialog.Dismiss();
				}
			}
		}

		public Task RefreshCurrentViewModelAsync()
		{
			NavEntry entry;
			lock (locker)
			{
				entry = stack.LastOrDefault();
			}
			return Refresh(entry == null ? new NavEntry[0] : new[] { entry });
		}

		/// <summary>
		/// Refreshes the view models of the items below the current one.
		/// </summary>
		public Task RefreshViewModelsInBackstackAsync()
		{
			List<NavEntry> entries;
			lock (locker)
			{
				entries = stack.Take(Math.Max(0, stack.Count - 1)).ToList();
			}
			return Refresh(entries);
		}

		/// <summary>
		/// Refreshes the view models of every back stack item showing one of these screens.
		/// </summary>
		public void RefreshViewModelForScreens(params Screens[] screens)
		{
			List<NavEntry> entries;
			lock (locker)
			{
				entries = stack.Where(p => screens.Contains(p.Item.Screen)).ToList();
			}
			Refresh(entries);
		}

		public void ShowNetworkConnectionIsNeeded(object context)
		{
			var activity = ActivityOf(context) as Android.Support.V4.App.FragmentActivity;
			if (activity != null)
			{
				var alert = AlertMessage.Create(activity, string.Empty, ServiceFactory.Instance.Strings.NO_INTERNET_CONNECTION);
				activity.RunOnUiThread(() => alert.Start());
			}
		}

		/// <summary>
		/// Items without a screen run their view model; the last viewed issue needs the context to
		/// navigate from once its issue is loaded, and a restore of purchases made before any screen
		/// set a store manager gets one of the activity's.
		/// </summary>
		private void RunScreenless(MWNavItem item, object context)
		{
			var lastViewed = item.ViewModel as LastViewedIssueViewModel;
			if (lastViewed != null)
			{
				lastViewed.Context = new WeakReference<object>(context);
			}
			var restore = item.ViewModel as RestorePurchasesViewModel;
			if (restore != null && restore.PurchaseManager == null && context is Activity)
			{
				restore.PurchaseManager = new PlayStoreInAppPurchaseManager((Activity)context, restore.Factory);
			}

			var screenless = item.ViewModel as IScreenlessEnabled;
			if (screenless != null)
			{
				screenless.Start();
			}
		}

		/// <summary>
		/// Removes the topmost entry that matches and every entry above it.
		/// </summary>
		private void RemoveFrom(Predicate<NavEntry> match)
		{
			lock (locker)
			{
				int index = stack.FindLastIndex(match);
				if (index >= 0)
				{
					stack.RemoveRange(index, stack.Count - index);
				}
			}
		}

		private static Task Refresh(IEnumerable<NavEntry> entries)
		{
			var tasks = entries
				.Select(p => p.Item.ViewModel as IRefreshableViewModel)
				.Where(p => p != null)
				.Distinct()
				.Select(p => p.RefreshItemsAsync(-1, 0))
				.ToList();
			return Task.WhenAll(tasks);
		}

		private static Activity ActivityOf(object context)
		{
			if (context is Activity)
			{
				return context as Activity;
			}
			if (context is Android.Support.V4.App.Fragment)
			{
				return (context as Android.Support.V4.App.Fragment).Activity;
			}
			if (context is IRouterActivity)
			{
				return (context as IRouterActivity).GetContext();
			}
			return null;
		}
	}
}
