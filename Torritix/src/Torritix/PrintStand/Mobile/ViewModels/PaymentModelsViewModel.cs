/*
 * Turns the payment models of a purchasable item, and of its ancestors, into payment view models
 * for display. It also raises change notifications for the displayed list and the style. The
 * displayed list is built lazily and cached. Toggling DisplaysParentPaymentModels or calling
 * RefreshPaymentModels clears that cache and notifies listeners, so the next read rebuilds it.
 * Every view model built here is given the original purchasable, even when its payment model comes
 * from a parent.
 */
using System;
using System.Collections.Generic;
using Torritix.PrintStand.Mobile.Domain;
using System.ComponentModel;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.Services.Utils;
using System.Linq;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	public class PaymentModelsViewModel:INotifyPropertyChanged
	{
		#region Fiels
		private bool displaysParentPaymentModels=true;
		private PropertyChangedEventHandler propertyChanged;
		private IServiceFactory factory;
		private TorritixConfiguration config;
		private List<ItemPaymentViewModel> displayedPaymentModels;
		private IssueGridViewStyle style;
		#endregion
		
		#region Constructors
		public PaymentModelsViewModel (IPurchasable purchasable)
		{
			Purchasable = purchasable;
			factory = FactoryFacade.Factory;
			config=factory.Configuration.GetConfig();
		}
		#endregion
		#region INotifyPropertyChanged implementation
		public event PropertyChangedEventHandler PropertyChanged {
			add { propertyChanged += value; }
			remove { propertyChanged -= value; }
		}
		#endregion
		
		#region Public Properties
		public IPurchasable Purchasable
		{
			get;
			private set;
		}
		
		public List<ItemPaymentViewModel> PaymentModels
		{
			get{
				// A fresh set of view model instances is built on every read; nothing here is
				// cached.
				return Purchasable.PaymentModels.ConvertAll<ItemPaymentViewModel>(p=>new ItemPaymentViewModel(factory,Purchasable,p));
			}
		}
		
		public List<ItemPaymentViewModel> ParentPaymentModels
		{
			get{
				if(Purchasable.Parent!=null)
				{
					return Purchasable.Parent.PaymentModels.ConvertAll<ItemPaymentViewModel>(p=>new ItemPaymentViewModel(factory,Purchasable,p));
				}else{
					Console.WriteLine("Parent of this purchasable is null, Purchasable:{0}".FormatWith(Purchasable));
					return new List<ItemPaymentViewModel>();
				}
			}
		}
		
		/// <summary>
		/// Lazily walks up the parent chain, yielding one view model per payment model. A negative
		/// depth follows every ancestor; otherwise depth is the number of extra generations after
		/// this item. For example, with depth 1 this item's models are yielded, then purchasable
		/// moves to the parent and depth drops to 0. After the parent's models, depth&gt;0 fails
		/// and the walk stops.
		/// </summary>
		public IEnumerable<ItemPaymentViewModel> RecursiveGetPaymentModels(int depth=-1)
		{
			var purchasable=this.Purchasable;
			var isInfinite=depth<0;
			
			while(purchasable!=null)
			{
				foreach(var pm in purchasable.PaymentModels)
				{
					yield return new ItemPaymentViewModel(factory,Purchasable,pm);
				}
				
				if(isInfinite || depth>0)
				{
					purchasable=purchasable.Parent;
				}else{
					purchasable=null;
				}
				depth--;
			}
			
			yield break;
		}

		public bool DisplaysParentPaymentModels
		{
			get{return displaysParentPaymentModels;}
			set{
				if(value!=displaysParentPaymentModels)
				{
					displaysParentPaymentModels=value;
					RefreshPaymentModels();
				}
			}
		}
		
		
		public void RefreshPaymentModels()
		{
			displayedPaymentModels=null;
			if(this.propertyChanged!=null)
				this.propertyChanged(this,new PropertyChangedEventArgs("DisplayedPaymentModels"));
		}
		
		
		public List<ItemPaymentViewModel> DisplayedPaymentModels
		{
			get{
				// With parent models off, the result is an uncached fresh list of this item's own
				// models.
				if(DisplaysParentPaymentModels==false)
				{
					return PaymentModels;
				}else{
					if(this.displayedPaymentModels==null)
					{
						// Fixed at 1, so the loop reads only this item and its direct parent, and
						// isInfinite is always false.
						var qMaxGenerations=1;
						var purchasable=this.Purchasable;
                        var isInfinite=qMaxGenerations<0;
						
						List<ItemPaymentViewModel> rez=new List<ItemPaymentViewModel>();
						while(purchasable!=null)
						{
	                    	foreach(var pm in purchasable.PaymentModels)
	                    	{
								// A model whose Code is already in the list is skipped, so on a
								// clash the child's model wins over the parent's.
								if(rez.Any(p=>p.Code==pm.Code)==false)
								{
	                            	// Free-subscription models are left out only on the Android
	                            	// platform.
	                            	if (pm.PaymentStrategy != PaymentStrategies.FreeSubscription || config.Platform!=PlatformType.Android)
	                                {	
	                                	rez.Add(new ItemPaymentViewModel(factory,Purchasable,pm));
									}
								}
	                    	}
	
	                    	if(isInfinite || qMaxGenerations>0)
	                    	{
	                        	purchasable=purchasable.Parent;
	                    	}else{
	                        	purchasable=null;
							}
	                        qMaxGenerations--;
	                   	}
				
						// When the parent offers a reference-consumable model, entries whose Owner
						// is an Issue are dropped and the first consumable model is put in front.
						var consumerModels = this.GetConsumerPaymentModels();
						if (consumerModels.Count > 0)
						{
							rez.RemoveAll(p => p.Owner.ItemType == ProductItemType.Issue);
							var cmodel = new ItemPaymentViewModel(factory, Purchasable, consumerModels[0]);
							rez.Insert(0, cmodel);
						}
						displayedPaymentModels=rez;	
					}
					return displayedPaymentModels;
				}
			}	
			// Notifies only when a different list instance is assigned.
			private set{
				if(value!=this.displayedPaymentModels)
				{
					displayedPaymentModels=value;
					if(this.propertyChanged!=null)
						this.propertyChanged(this,new PropertyChangedEventArgs("DisplayedPaymentModels"));	
				}
			}
		}
		
		
		public List<ItemPaymentViewModel> GetConsumerPaymentModels()
		{
			// Built from ParentPaymentModels, so with no parent it returns an empty list after the
			// console message.
			return 	this.ParentPaymentModels.Where(p=>p.IsReferenceConsumable).ToList();
		}
		
		public bool IncludeParentPaymentModels
		{
			get;
			set;
		}

		public bool IsConsumable
		{
			get{
				// Only issue collections can be consumable, and only when the parent has a
				// reference-consumable payment model.
				if(this.Purchasable.ItemType == ProductItemType.IssueCollection)
				{
					return this.ParentPaymentModels.Any(p=>p.IsReferenceConsumable);
				}else{
					return false;
				}
			}
		}
		
		public IssueGridViewStyle Style 
		{
			get{
				// Falls back to the default style on read, so assigning null restores the default
				// on the next read.
				if(style==null)
				{
					style=IssueGridViewStyle.Default;
				}
				return style;
			}
			set{
				if(this.style!=value)
				{
					style=value;
					if(this.propertyChanged!=null)
						this.propertyChanged(this,new PropertyChangedEventArgs("Style"));
				}
			}
		}
		
		#endregion
	}
}
