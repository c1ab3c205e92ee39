/*
 * Serializable settings for social sharing. Facebook needs only an app id, while Twitter and
 * LinkedIn share one shape with a consumer key, a secret key and a callback URL. Any section left
 * unset stays null.
 */
using System;

namespace ValvoLin.Utilities.Configuration
{
	[Serializable]
	public class SharersConfigSettings
	{
		public SharersConfigSettings ()
		{
		}

		public FacebookSettings Facebook { get; set; }
		public CommonSharersSettings Twitter { get; set; }
		public CommonSharersSettings LinkedIn { get; set; }
	}

	[Serializable]
	public class FacebookSettings
	{
		public FacebookSettings ()
		{
		}

		public string AppId { get; set; } 
	}

	[Serializable]
	public class CommonSharersSettings
	{
		public CommonSharersSettings ()
		{
		}

		public string ConsumerKey { get; set; } 
		public string SecretKey { get; set; } 
		public string CallbackUrl { get; set; }
	}
}
