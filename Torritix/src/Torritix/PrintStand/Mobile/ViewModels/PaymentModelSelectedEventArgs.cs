/*
 * Event data carrying the payment model view a user picked, fixed once the event is constructed.
 */
using System;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	public class PaymentModelSelectedEventArgs:EventArgs
	{
		public PaymentModelSelectedEventArgs (ItemPaymentViewModel selectedModel)
		{
			SelectedModel = selectedModel;
		}
		

		public ItemPaymentViewModel SelectedModel
		{
			get;
			private set;
		}
		
		
	}
}
