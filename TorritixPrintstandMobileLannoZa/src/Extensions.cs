/*
 * Extension methods that convert between the app's domain types and Android or billing types, and
 * read device traits from resources. Each method stands alone. The billing product built here
 * feeds the Play Store purchase flow, and the push conversion turns a received intent's extras
 * into a domain message.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Xamarin.InAppBilling;
using Torritix.PrintStand.Mobile.Domain;
using Android.App;
using Torritix.PrintStand.Mobile.Services;
using System.Dynamic;
using Android.Content.Res;
using Orientation = Android.Content.Res.Orientation;
using Torritix.Printstand.Mobile.LannoZa.Activities;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
    /// Provides android extensions
	/// </summary>
	public static class Extensions
	{
		/// <summary>
        /// Converts boolean  to ViewstateEnum.
        /// </summary>
		public static ViewStates ToViewState(this bool isActive)
		{
		    // False maps to Gone, so a hidden view also gives up its layout space.
		    return isActive ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
		}

		public static Color ToColor(this string htmlColor)
		{
			return Color.ParseColor (htmlColor);
		}
		public static Xamarin.InAppBilling.Product ToInAppBillingProduct (this Torritix.PrintStand.Mobile.Domain.Product mwrProduct)
		{
			Xamarin.InAppBilling.Product googleProduct = new Xamarin.InAppBilling.Product ();
			googleProduct.Description = mwrProduct.Value;
			// The store product id is the lower-cased Value, e.g. "Gold" becomes "gold".
			googleProduct.ProductId = mwrProduct.Value.ToLower();
			if (mwrProduct.PaymentModelInstance.PaymentStrategy == Torritix.PrintStand.Mobile.Domain.PaymentStrategies.Subscription)
			{
				// Only subscriptions whose Settings length is 12 or more become "subs"; a length
				// of 5 falls back to "inapp", as does every other strategy.
				if (mwrProduct.PaymentModelInstance.Settings.Length >= 12)
				{
					googleProduct.Type = "subs";
				}
				else 
					googleProduct.Type = "inapp";
			}
			else 
			{
				googleProduct.Type = "inapp";
			}
			return googleProduct;
		}
		public static PushNotificationMessage ToPushNotficiationMessage(this Intent intent)
		{
			var message = new PushNotificationMessage();
			message.MessageType =intent.Extras.GetString (ConstKeys.MESSAGE_TYPE_KEY);
			// Publisher messages carry their text under the text key; all other types read the
			// value key.
			if(message.MessageType == PushNotificationMessageType.PublisherMessage)
			{
				message.MessageContent = intent.Extras.GetString(ConstKeys.MESSAGE_TEXT_KEY);
			}else
				message.MessageContent = intent.Extras.GetString(ConstKeys.MESSAGE_VALUE_KEY);
			
			// Stamped with the device's local time at the moment of conversion.
			message.ReceiveTime =DateTime.Now;
			return message;
		}
		public static void LoadImageAsync(this string imagePath,ImageView imageView)
	   {
		     AsyncImageLoaderWithCache.Instances.LoadImageAsync(imagePath, imageView);
        }
		public static bool IsPhone(this Context context)
		{
			return context.Resources.GetBoolean (Resource.Boolean.isPhone);

		}
		public static DeviceType DeviceType(this Context context)
		{
			// The integer can differ per resource qualifier and is cast straight to DeviceType.
			var type = context.Resources.GetInteger (Resource.Integer.AppType);
			return (DeviceType)type;
		}

		public static bool IsLandscape(this Context context)
		{
			var orientation = context.Resources.Configuration.Orientation;
			return orientation.Equals(Orientation.Landscape);
		}

		public static void Show(this ActionBar actionBar, bool show)
		{
		    if (show)
		        actionBar.Show();
		    else
		        actionBar.Hide();
		}

		public static bool IsEmail(this string email)
		{
			// Valid when MailAddress can parse it; null, empty or malformed input returns false
			// instead of throwing.
			try
			{
				var emailAddress = new System.Net.Mail.MailAddress(email);
				return true;
			}
			catch (FormatException)
			{
				return false;
			}
			catch (ArgumentException)
			{
				return false;
			}
		}
	}
}
