using System;
using Android.App;
using Android.Views;
using Android.Widget;
using Torritix.PrintStand.Mobile.ViewModels;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// One button per displayed payment option of an issue; tapping it reports the option through
	/// SelectedPaymentModel. The button reads buy with the price, download or read, by the option's
	/// action.
	/// </summary>
	public class PaymentAdapter : BaseAdapter<ItemPaymentViewModel>
	{
		private Activity context;
		private PaymentModelsViewModel model;

		public PaymentAdapter(Activity context, PaymentModelsViewModel model)
		{
			this.context = context;
			this.model = model;
		}

		public event EventHandler<PaymentModelSelectedEventArgs> SelectedPaymentModel;

		public override ItemPaymentViewModel this[int position]
		{
			get { return this.model.DisplayedPaymentModels[position]; }
		}

		public override int Count
		{
			get { return this.model.DisplayedPaymentModels.Count; }
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			View row = this.context.LayoutInflater.Inflate(Resource.Layout.payment_list_item, parent, false);
			var paymentModel = this[position];
			var button = row.FindViewById<Button>(Resource.Id.btnPaymentOption);
			button.Text = GetButtonText(paymentModel);
			button.Click += (sender, e) => {
				if (this.SelectedPaymentModel != null)
				{
					this.SelectedPaymentModel(this, new PaymentModelSelectedEventArgs(paymentModel));
				}
			};
			return row;
		}

		private string GetButtonText(ItemPaymentViewModel paymentModel)
		{
			switch (paymentModel.Action)
			{
			case PaymentModelActionType.Download:
				return this.context.GetString(Resource.String.download);
			case PaymentModelActionType.Open:
				return this.context.GetString(Resource.String.read_btn);
			default:
				string price = paymentModel.Price.HasValue ? string.Format(" {0} {1}", paymentModel.Price, paymentModel.CurrencyCode) : string.Empty;
				return string.Format("{0} {1}{2}", this.context.GetString(Resource.String.buy), paymentModel.Name, price);
			}
		}
	}
}
