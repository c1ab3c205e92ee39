/*
 * Feeds the registration grid with age-range cells. A resource int array maps each grid slot to an
 * index among the keys of RegistrationViewModel.AgeRangeDict. A slot whose index finds a key shows
 * a button titled with that key, and any other slot shows an empty placeholder item.
 */
using System;
using Android.Views;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.ViewModels;
using Android.Widget;
using Android.Graphics;
using Android.App;
using System.Collections.Generic;
using System.Linq;

namespace Torritix.Printstand.Mobile.LannoZa
{
	public class AgeRangeAdapter : BaseAdapter<AgeRanges>
	{
		public Activity context;
		public LayoutInflater inflater;
		public List<int> ageRangeMap;	// indexing for big range dictionary

		public AgeRangeAdapter (Activity context)
		{
			this.context = context;
			this.inflater = context.LayoutInflater;

			// Each entry is a position among AgeRangeDict's keys, so the result depends on the
			// order in which that dictionary enumerates its keys.
			ageRangeMap = new List<int> (context.Resources.GetIntArray (Resource.Array.age_range));
		}

		public override AgeRanges this [int index] {
			get {
				// ElementAtOrDefault returns null for a negative index or one past the last key,
				// and such a slot maps to AgeRanges.None.
				var key = RegistrationViewModel.AgeRangeDict.Keys.ElementAtOrDefault (ageRangeMap  [index]);
				if (key != null) {
					return RegistrationViewModel.AgeRangeDict [key];
				}
				return AgeRanges.None;
			}
		}

		public override long GetItemId (int position)
		{
			return position;
		}

		public override int Count {
			get { return ageRangeMap.Count; }
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			var view = default(View);
			var title = RegistrationViewModel.AgeRangeDict.Keys.ElementAtOrDefault (ageRangeMap  [position]);

			// A new view is built when nothing is recycled, or when the recycled view's kind
			// (empty or button) differs from this slot's kind.
			if (convertView == null || (convertView is EmptyGridItem) != string.IsNullOrEmpty (title)) {
				if (!string.IsNullOrEmpty (title)) {
					view = inflater.Inflate (Resource.Layout.GridItemRegisterInline, null);
					var ageRangeButton = view.FindViewById<AgeRangeButton> (Resource.Id.btnAgeRange);
					// Cells are 57dp tall on phones and 70dp otherwise, converted to pixels for
					// this screen.
					int heightDp = context.IsPhone () ? 57 : 70;
					int heightPixels = context.ConvertToPixels(heightDp);
					var layoutParams = new AbsListView.LayoutParams (ViewGroup.LayoutParams.MatchParent, heightPixels);
					ageRangeButton.LayoutParameters = layoutParams;
					view.Tag = new Holder<AgeRangeButton> (ageRangeButton);

					ageRangeButton.Text = title;
				} else {
					view = new EmptyGridItem (context);
				}
			} else {
				view = convertView;
			}
			// A recycled view is reused only when it is the same kind as the slot, and the title
			// is set again on every bind.
			if (!(view is EmptyGridItem)) {
				var ageRangeButton = view.Tag as Holder<AgeRangeButton>;
				ageRangeButton.Value.Text = title;
			}

			return view;
		}

	}
}
