/*
 * Reads and writes purchase records on a remote REST backend. Most methods build a RestRequest
 * against baseUrl, attach the current user's authorisation token as the "mwr.sid" cookie and ask
 * for JSON. They then pass the request to PrintStandReponse.ExecuteRest together with the events
 * it should raise on error or invalid purchase. Purchases that come back have flat fields
 * (ProductId, ItemId, ItemType, PaymentModelId) copied from their nested Product and PaymentModel
 * objects. GetIssuePaymentModels makes no request and builds its list from the issue's publication
 * and the local configuration.
 */
using Torritix.PrintStand.Mobile.Domain;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvoLin.Utilities.Services;
namespace Torritix.PrintStand.Mobile.Services
{
	public partial class MWPurchaseService : ValvoLin.Utilities.Services.ServiceBase, IPurchaseService, IService
	{
		/// <summary>
		/// Base address passed to ExecuteRest on every call, while each request's Resource holds
		/// only a relative path such as "svc/purchase/save".
		/// </summary>
		private readonly string baseUrl;
		private IServiceFactory factory;
		private IUsersService users { get; set; }
		public IPurchaseServiceLocal Local
		{
			get
			{
				return null;
			}
		}
		/// <summary>
		/// Read from the factory's users service on each access, so a token that changes after
		/// login is picked up by the next request.
		/// </summary>
		public string AuthorisationToken
		{
			get
			{
				return this.factory.Users.AuthorisationToken;
			}
		}
		/// <summary>
		/// These events are handed to ExecuteRest as handlers rather than raised here; the
		/// restore-related calls pass OnRestoreError where the others pass OnPurchaseError.
		/// </summary>
		public event PrintStandEventHandler OnInvalidPurchase;
		public event PrintStandEventHandler OnPurchaseError;
		public event PrintStandEventHandler OnRestoreError;
		public event EventHandler<PurchaseCompletedEventArgs> OnPurchaseComplete;
		public event PrintStandEventHandler OnRestoreComplete;
		public MWPurchaseService(IServiceFactory factory, string baseUrl)
		{
			this.baseUrl = baseUrl;
			this.factory = factory;
			this.IsOnline = true;
		}
		/// <summary>
		/// Queries by product id in the query string and returns the server's list.
		/// </summary>
		public List<UserProductPurchase> FindPurchases(string productId)
		{
			RestRequest restRequest = new RestRequest(Method.GET);
			restRequest.Service = this;
			restRequest.Resource = string.Format("{0}/purchases?productid={1}", "svc", productId);
			restRequest.AddParameter("mwr.sid", this.AuthorisationToken, ParameterType.Cookie);
			restRequest.RequestFormat = DataFormat.Json;
			List<UserProductPurchase> result = Torritix.PrintStand.Mobile.Services.Utils.PrintStandReponse<List<UserProductPurchase>>.ExecuteRest(restRequest, this.baseUrl, this.OnPurchaseError, this.OnInvalidPurchase, false);
			// Only ItemId and ItemType are flattened here; ProductId and PaymentModelId keep their
			// deserialised values.
			result.ForEach(delegate(UserProductPurchase p)
			{
				p.ItemId = p.Product.ItemId;
				p.ItemType = p.Product.ItemType;
			});
			return result;
		}
		/// <summary>
		/// Posts the purchase as a JSON body and returns the server's copy rather than the
		/// argument.
		/// </summary>
		public UserProductPurchase RecordPurchase(UserProductPurchase purchase)
		{
			RestRequest request = new RestRequest(Method.POST);
			request.Service = this;
			request.Resource = "svc/purchase/save";
			request.AddParameter("mwr.sid", this.AuthorisationToken, ParameterType.Cookie);
			request.RequestFormat = DataFormat.Json;
			request.AddBody(purchase);
			UserProductPurchase result = Torritix.PrintStand.Mobile.Services.Utils.PrintStandReponse<UserProductPurchase>.ExecuteRest(request, this.baseUrl, this.OnPurchaseError, this.OnInvalidPurchase, false);
			// A null result is returned unchanged; otherwise ProductId takes the nested
			// Product.Value.
			if (result != null)
			{
				result.ProductId = result.Product.Value;
				result.ItemType = result.Product.ItemType;
				result.ItemId = result.Product.ItemId;
				// PaymentModelId is overwritten only when the response carries a PaymentModel, so
				// an absent model leaves the deserialised id as it was.
				if (result.PaymentModel != null)
				{
					result.PaymentModelId = result.PaymentModel.Id;
				}
			}
			return result;
		}
		/// <summary>
		/// Asks the server whether a purchase covers this issue's id; the JSON answer is
		/// deserialised straight into a bool.
		/// </summary>
		public bool IsIssuePurchased(Issue issue)
		{
			RestRequest restRequest = new RestRequest(Method.GET);
			restRequest.Resource = string.Format("svc/purchase/{0}/exists", issue.Id);
			restRequest.AddParameter("mwr.sid", this.AuthorisationToken, ParameterType.Cookie);
			restRequest.RequestFormat = DataFormat.Json;
			return Torritix.PrintStand.Mobile.Services.Utils.PrintStandReponse<bool>.ExecuteRest(restRequest, this.baseUrl, this.OnPurchaseError, this.OnInvalidPurchase, false);
		}
		/// <summary>
		/// Runs the synchronous call on a thread-pool task, so any exception surfaces through the
		/// returned task.
		/// </summary>
		public Task<UserProductPurchase> RecordPurchaseAsync(UserProductPurchase purchase)
		{
			return Task.Factory.StartNew<UserProductPurchase>(() => this.RecordPurchase(purchase));
		}
		public Task<bool> IsIssuePurchasedAsync(Issue issue)
		{
			return Task.Factory.StartNew<bool>(() => this.IsIssuePurchased(issue));
		}
		public bool PurchaseExists(string productId)
		{
			RestRequest restRequest = new RestRequest(Method.GET);
			restRequest.Resource = string.Format("svc/purchases/{0}", productId);
			restRequest.AddParameter("mwr.sid", this.AuthorisationToken, ParameterType.Cookie);
			restRequest.RequestFormat = DataFormat.Json;
			UserPurchase userPurchase = Torritix.PrintStand.Mobile.Services.Utils.PrintStandReponse<UserPurchase>.ExecuteRest(restRequest, this.baseUrl, this.OnPurchaseError, this.OnInvalidPurchase, false);
			// True exactly when the server returns a non-null UserPurchase for the product id
			// path.
			return !(userPurchase == null);
		}
		/// <summary>
		/// Posts the store transaction ids in the request body and gets back the matching
		/// purchases.
		/// </summary>
		public List<UserProductPurchase> GetByTransactionId(List<string> list)
		{
			RestRequest request = new RestRequest(Method.POST);
			request.Resource = string.Format("{0}/purchases/bytransactions", "svc");
			request.AddParameter("mwr.sid", this.AuthorisationToken, ParameterType.Cookie);
			request.RequestFormat = DataFormat.Json;
			request.Body = new it<List<String>>(list);
			// The user id is read once before the request so that every returned purchase is
			// stamped with the same current user.
			string uid = this.factory.Users.GetUser().Id;
			List<UserProductPurchase> result = Torritix.PrintStand.Mobile.Services.Utils.PrintStandReponse<List<UserProductPurchase>>.ExecuteRest(request, this.baseUrl, this.OnRestoreError, this.OnInvalidPurchase, false);
			// Unlike the other lookups, every flat field is filled here, including PaymentModelId
			// and UserId.
			result.ForEach(delegate(UserProductPurchase p)
			{
				p.ProductId = p.Product.Value;
				p.PaymentModelId = p.PaymentModel.Id;
				p.UserId = uid;
				p.ItemId = p.Product.ItemId;
				p.ItemType = p.Product.ItemType;
			});
			return result;
		}
		public virtual List<UserProductPurchase> RestorePastPurchases()
		{
			RestRequest restRequest = new RestRequest(Method.GET);
			restRequest.Resource = string.Format("{0}/purchases/", "svc");
			restRequest.AddParameter("mwr.sid", this.AuthorisationToken, ParameterType.Cookie);
			restRequest.RequestFormat = DataFormat.Json;
			List<UserProductPurchase> list = Torritix.PrintStand.Mobile.Services.Utils.PrintStandReponse<List<UserProductPurchase>>.ExecuteRest(restRequest, this.baseUrl, this.OnRestoreError, this.OnInvalidPurchase, false);
			// A null response becomes an empty list, so callers can iterate without a null check.
			if (list != null)
			{
				list.ForEach(delegate(UserProductPurchase p)
				{
					p.ProductId = p.Product.Value;
					p.ItemId = p.Product.ItemId;
					p.ItemType = p.Product.ItemType;
				});
				return list;
			}
			return new List<UserProductPurchase>();
		}
		public ConsumedItem SaveConsumedItem(UserProductPurchase purchase, ConsumedItem item)
		{
			// The caller's item is changed in place to point at the purchase before it is
			// serialised and posted under that purchase's path.
			item.PurchaseId = purchase.Id;
			RestRequest request = new RestRequest(Method.POST);
			request.Service = this;
			request.Resource = string.Format("svc/purchases/{0}/consumeditems", purchase.Id);
			request.AddParameter("mwr.sid", this.AuthorisationToken, ParameterType.Cookie);
			request.RequestFormat = DataFormat.Json;
			request.AddBody(item);
			return Torritix.PrintStand.Mobile.Services.Utils.PrintStandReponse<ConsumedItem>.ExecuteRest(request, this.baseUrl, this.OnPurchaseError, this.OnInvalidPurchase, false);
		}
		public List<ItemPaymentModel> GetIssuePaymentModels(Issue issue, bool applicableOnly = false)
		{
			List<ItemPaymentModel> list = new List<ItemPaymentModel>();
			TorritixConfiguration config = this.factory.Configuration.GetConfig();
			// Inactive payment models are skipped entirely.
			foreach (ItemPaymentModel pm in issue.Publication.PaymentModels)
			{
				if (pm.IsActive)
				{
					// Single-item and pack models are returned as copies whose only product is a
					// new published Product for this issue's ProductId, borrowing the AppId of the
					// model's product for the configured application and platform; the
					// publication's own model is not modified.
					if (pm.PaymentStrategy == PaymentStrategies.SingleItem || pm.PaymentStrategy == PaymentStrategies.PackOfItems)
					{
						Product productForApp = pm.ProductForApp(config.ApplicationIdentifier, config.Platform, true);
						Product item = new Product
						{
							AppId = productForApp.AppId,
							IsPublished = true,
							PlatformType = config.Platform,
							Value = issue.ProductId
						};
						ItemPaymentModel model = new ItemPaymentModel();
						model.CurrencyCode = pm.CurrencyCode;
						model.Code = pm.Code;
						model.Id = pm.Id;
						model.IsActive = pm.IsActive;
						model.Name = pm.Name;
						model.PaymentStrategy = pm.PaymentStrategy;
						List<Product> products = new List<Product>();
						products.Add(item);
						model.Products = products;
						list.Add(model);
					}
					else
					{
						// Other strategies are added as they are, but with applicableOnly only a
						// time-based subscription on the newest issue qualifies; for an older
						// issue with applicableOnly true, a subscription model is dropped while a
						// single-item model is still returned.
						if (applicableOnly)
						{
							if (pm.PaymentStrategy == PaymentStrategies.TimeBasedSubscription && issue.IsNewest)
							{
								list.Add(pm);
							}
						}
						else
						{
							list.Add(pm);
						}
					}
				}
			}
			return list;
		}
	}
}
