using System.ComponentModel;
using Android.OS;
using Android.Views;
using Android.Widget;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.ViewModels;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// Base of the issue collections the reader can edit (My Library, Bookmarks): a list of the
	/// grid view model's items; the delete item of the menu starts selecting, and a second tap asks
	/// to delete the selected items.
	/// </summary>
	public abstract class EditableCollectionActivity : ModelBaseActionBarActivity<BaseIssueGridViewModel>
	{
		private ListView collectionView;
		private IssuesGridViewAdapter adapter;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			this.Model = CurrentViewModel as BaseIssueGridViewModel;
			this.Model.PropertyChanged += OnModelPropertyChanged;

			this.collectionView = FindViewById<ListView>(Resource.Id.issuesGridList);
			this.adapter = new IssuesGridViewAdapter(this, this.Model);
			this.collectionView.Adapter = this.adapter;
			this.collectionView.ItemClick += OnItemClick;

			this.OnCloseSearchMenu = (s, e) => this.Model.FilterEnabled = false;
			this.OnSearchTextChange = (s, e) => this.Model.Filter = e.Query;

			this.Model.RefreshItemsAsync(-1, 0);
		}

		/// <summary>
		/// Called when an item is tapped while not editing.
		/// </summary>
		protected virtual void ItemSelected(IViewModel model)
		{
		}

		protected override void RefreshData()
		{
			this.Model.RefreshItemsAsync(-1, 0);
		}

		private void OnItemClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			var item = this.Model.IssueVMS[e.Position];
			if (this.Model.IsEditing)
			{
				this.Model.TappedItem = item;
				var gridItem = e.View as IGridViewItem;
				if (gridItem != null)
				{
					gridItem.UpdateState();
				}
			}
			else
			{
				ItemSelected(item);
			}
		}

		private void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "IssueVMS" || e.PropertyName == "IsEditing" || e.PropertyName == "Filter")
			{
				RunOnUiThread(() => this.adapter.NotifyDataSetChanged());
			}
		}

		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			bool result = base.OnCreateOptionsMenu(menu);
			if (this.Model != null && this.Model.EditingEnabled)
			{
				var deleteButton = new Button(this);
				deleteButton.Text = GetString(Resource.String.delete);
				deleteButton.Click += (sender, e) => OnDeleteClick();
				menu.Add(0, Resource.Id.item_delete, 0, deleteButton.Text).SetActionView(deleteButton);
				result = true;
			}
			return result;
		}

		/// <summary>
		/// The first tap starts selecting; the next one asks to delete what is selected, or stops
		/// selecting when nothing is.
		/// </summary>
		private void OnDeleteClick()
		{
			if (!this.Model.IsEditing)
			{
				this.Model.IsEditing = true;
			}
			else if (this.Model.SelectedVMS.Count == 0)
			{
				this.Model.IsEditing = false;
			}
			else
			{
				var dialog = ConfirmDialog.Create(this);
				dialog.Message = this.Model.MessageDeleteConfirmationTitle.Notes.ToString();
				dialog.FooterText = this.Model.MessageDeleteConfirmationFooter.Notes.ToString();
				dialog.OkButtonText = GetString(Resource.String.yes);
				dialog.CancelButtonText = GetString(Resource.String.no);
				dialog.ConfirmAction = () => {
					this.Model.DeleteSelected();
					this.Model.IsEditing = false;
				};
				dialog.Start();
			}
		}

		protected override void OnDestroy()
		{
			if (this.Model != null)
			{
				this.Model.PropertyChanged -= OnModelPropertyChanged;
			}
			base.OnDestroy();
		}
	}
}
