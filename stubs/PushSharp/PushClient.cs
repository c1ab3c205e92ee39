// Stand-in for the PushSharp GCM client for Android (PushSharp.Client; the app uses a ValvoLin fork whose service gets the old and
// the new registration id). Register does what the push service would: it gives the device a registration id and hands it to the
// app's handler service through the app's PushHandlerBroadcastReceiverBase<T> receiver. Deliver hands a push message to it the same way.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;

namespace PushSharp.Client
{
	public static partial class Constants
	{
		public const string PERMISSION_GCM_INTENTS = "@PACKAGE_NAME@.permission.C2D_MESSAGE";
		public const string INTENT_FROM_GCM_MESSAGE = "com.google.android.c2dm.intent.RECEIVE";
		public const string INTENT_FROM_GCM_REGISTRATION_CALLBACK = "com.google.android.c2dm.intent.REGISTRATION";
		public const string INTENT_FROM_GCM_LIBRARY_RETRY = "com.google.android.gcm.intent.RETRY";

		public const string EXTRA_REGISTRATION_ID = "registration_id";
	}

	public static partial class PushClient
	{
		static readonly object locker = new object ();
		static string registrationId;

		/// <summary>Makes the registration id the push service gives for the sender ids. Default: a new unique id.</summary>
		public static Func<string[], string> RegistrationIdSource = senderIds => "standin-" + Guid.NewGuid ().ToString ("N");

		/// <summary>Registers the device for the sender ids and hands the id to the app's handler service (its OnRegistered).</summary>
		public static void Register (Context context, params string[] senderIds)
		{
			var intent = new Intent (Constants.INTENT_FROM_GCM_REGISTRATION_CALLBACK);
			intent.PutExtra (Constants.EXTRA_REGISTRATION_ID, RegistrationIdSource (senderIds));
			Send (context, intent);
		}

		/// <summary>Delivers a push message with the given extras to the app, as the push service does (the device calls it).</summary>
		public static void Deliver (Context context, IDictionary<string, string> extras)
		{
			var intent = new Intent (Constants.INTENT_FROM_GCM_MESSAGE);
			foreach (var extra in extras)
				intent.PutExtra (extra.Key, extra.Value);
			Send (context, intent);
		}

		/// <summary>Hands an intent to each receiver of the app that derives from PushHandlerBroadcastReceiverBase&lt;T&gt;.</summary>
		static void Send (Context context, Intent intent)
		{
			foreach (var type in ReceiverTypes ()) {
				var receiver = (BroadcastReceiver)Activator.CreateInstance (type);
				receiver.OnReceive (context, intent);
			}
		}

		static IEnumerable<Type> ReceiverTypes ()
		{
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
				Type[] types;
				try {
					types = assembly.GetTypes ();
				} catch (System.Reflection.ReflectionTypeLoadException e) {
					types = e.Types.Where (t => t != null).ToArray ();
				}
				foreach (var type in types)
					if (!type.IsAbstract && IsReceiver (type))
						yield return type;
			}
		}

		static bool IsReceiver (Type type)
		{
			for (var t = type.BaseType; t != null; t = t.BaseType)
				if (t.IsGenericType && t.GetGenericTypeDefinition () == typeof (PushHandlerBroadcastReceiverBase<>))
					return true;
			return false;
		}

		internal static string Swap (string newId)
		{
			lock (locker) {
				var old = registrationId;
				registrationId = newId;
				return old;
			}
		}
	}

	/// <summary>The app's receiver for the push intents: it starts the app's handler service with each one.</summary>
	public abstract partial class PushHandlerBroadcastReceiverBase<TService> : BroadcastReceiver where TService : PushHandlerServiceBase, new()
	{
		public override void OnReceive (Context context, Intent intent)
		{
			var service = new TService ();
			service.HandleIntent (context, intent);
		}
	}

	/// <summary>The app's push service: registration, unregistration, messages and errors come to its overrides.</summary>
	public abstract partial class PushHandlerServiceBase : Service
	{
		protected PushHandlerServiceBase (params string[] senderIds)
		{
		}

		protected abstract void OnRegistered (Context context, string oldRegistrationId, string newRegistrationId);

		protected abstract void OnUnRegistered (Context context, string registrationId);

		protected abstract void OnMessage (Context context, Intent intent);

		protected virtual bool OnRecoverableError (Context context, string errorId)
		{
			return true;
		}

		protected abstract void OnError (Context context, string errorId);

		internal void HandleIntent (Context context, Intent intent)
		{
			if (intent.Action == Constants.INTENT_FROM_GCM_REGISTRATION_CALLBACK) {
				var newId = intent.GetStringExtra (Constants.EXTRA_REGISTRATION_ID);
				if (newId != null)
					OnRegistered (context, PushClient.Swap (newId), newId);
			} else if (intent.Action == Constants.INTENT_FROM_GCM_MESSAGE) {
				OnMessage (context, intent);
			}
		}
	}
}

namespace ValvoLin.PushSharp.MonoDroid
{
	/// <summary>The push client library's resource ids; the app's Resource.UpdateIdValues points them at its own.</summary>
	public partial class Resource
	{
		public partial class String
		{
			public static int library_name;
		}
	}
}
