using System;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;

namespace Torritix.PrintStand.Mobile.ViewModels {
	public class IssuePMAction {
		public ItemPaymentViewModel PaymentViewModel { get; set; }
		
		public PaymentModelActionType ActionType { get; set; }
		
		public IssueViewModel IssueViewModel { get; set; }
		
		private IServiceFactory factory;
		
		/// <summary>
		/// Sets the action type explicitly for an issue and its payment model.
		/// </summary>
		public IssuePMAction(IServiceFactory factory, ItemPaymentViewModel paymentViewModel, IssueViewModel issueViewModel, PaymentModelActionType actionType)
		{
			this.factory = factory;
			this.ActionType = actionType;
			this.IssueViewModel = issueViewModel;
			this.PaymentViewModel = paymentViewModel;
		}
		/// <summary>
		/// Defines the button for this issue paymentmodel when the action type is not specified
		/// </summary>
		/// <param name="factory">Service Factory</param>
		/// <param name="paymentViewModel">Issue's payment model</param>
		/// <param name="issueViewModel">IssueViewModel</param>
		public IssuePMAction(IServiceFactory factory, ItemPaymentViewModel paymentViewModel, IssueViewModel issueViewModel)
		{
			// Works out the action from the payment and download state: free or unexpired
			// purchased issues open when downloaded and download otherwise. Anything else,
			// including expired purchases, must be bought.
			bool purchased = paymentViewModel.IsPurchased;
			bool expired = paymentViewModel.IsExpired;
			bool downloaded = issueViewModel.IsIssueDownloaded;
			bool free = paymentViewModel.IsFree;
			
			if(free || (purchased && !expired))
			{
				if(downloaded)
					this.ActionType = PaymentModelActionType.Open;
				else
					this.ActionType = PaymentModelActionType.Download;
			}
			else
				this.ActionType = PaymentModelActionType.Purchase;
			
			this.factory = factory;
			this.IssueViewModel = issueViewModel;
			this.PaymentViewModel = paymentViewModel;
			
		}
		/// <summary>
		/// Defines the button for this paymentmodel with the given action type
		/// </summary>
		/// <param name="factory">Service Factory</param>
		/// <param name="paymentViewModel">Issue's payment model</param>
		/// <param name="actionType">Action type</param>
		public IssuePMAction(IServiceFactory factory, ItemPaymentViewModel paymentViewModel, PaymentModelActionType actionType)
		{
			this.factory = factory;
			this.ActionType = actionType;
			this.PaymentViewModel = paymentViewModel;
		}
		
		public PurchaseViewModel ToPurchaseViewModel()
		{
			return new PurchaseViewModel(this.factory, this.IssueViewModel.Issue, this.PaymentViewModel);
		}
	}
}
