using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using Newtonsoft.Json;
using RestSharp;
using ValvoLin.Utilities;
using ValvoLin.Utilities.Services;

namespace Torritix.PrintStand.Mobile.Services.Utils
{
	/// <summary>
	/// The envelope every PrintStand service answers with:
	/// {"status":"ok"|"not-valid"|"error","messages":[keys],"data":T}, and the sending of a
	/// RestRequest that reads it.
	/// </summary>
	public class PrintStandReponse<T>
	{
		public const string SessionCookieName = "mwr.sid";

		[JsonProperty ("status")]
		public string Status { get; set; }

		[JsonProperty ("messages")]
		public List<string> Messages { get; set; }

		[JsonProperty ("data")]
		public T Data { get; set; }

		/// <summary>
		/// Sends the request; the data on "ok". Any other status throws a ServiceException with the
		/// messages.
		/// </summary>
		public static T ExecuteRest (RestRequest request, string baseUrl)
		{
			var envelope = Send (request, baseUrl, false);
			if (IsOk (envelope)) {
				return envelope.Data;
			}
			throw new ServiceException (envelope.Status + ": " + string.Join (", ", envelope.Messages ?? new List<string> ()));
		}

		/// <summary>
		/// Sends the request; the data on "ok". On "not-valid" onInvalid, on any other status
		/// onError, gets the messages and the status (when given), and the result is default(T).
		/// includeTrace puts the call's stack trace in the request trace log.
		/// </summary>
		public static T ExecuteRest (RestRequest request, string baseUrl, PrintStandEventHandler onError, PrintStandEventHandler onInvalid, bool includeTrace)
		{
			var envelope = Send (request, baseUrl, includeTrace);
			if (IsOk (envelope)) {
				return envelope.Data;
			}
			var handler = envelope.Status == "not-valid" ? onInvalid : onError;
			if (handler != null) {
				handler (envelope.Messages ?? new List<string> (), envelope.Status);
			}
			return default(T);
		}

		static bool IsOk<TData> (PrintStandReponse<TData> envelope)
		{
			return string.Equals (envelope.Status, "ok", StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// HTTP 401/403 throw NotAuthorizedServiceException, other non-2xx statuses
		/// PrintStandServiceException, a failed transport WebServiceException; the request's service
		/// is told of each through ServiceErrorListener.
		/// </summary>
		static PrintStandReponse<T> Send (RestRequest request, string baseUrl, bool includeTrace)
		{
			var client = new RestClient (baseUrl);
			var rest = new RestSharp.RestRequest (request.Resource, request.Method);
			string cookie = null;
			foreach (var p in request.Parameters) {
				// A cookie without a value (no session yet) is not sent.
				if (p.Value == null) {
					continue;
				}
				if (p.Type == ParameterType.Cookie && p.Name == SessionCookieName) {
					cookie = p.Value.ToString ();
				}
				rest.AddParameter (p.Name, p.Value, p.Type);
			}
			string body = null;
			if (request.Body != null) {
				body = JsonConvert.SerializeObject (request.Body);
				rest.AddParameter ("application/json", body, ParameterType.RequestBody);
			}

			var watch = Stopwatch.StartNew ();
			var response = client.Execute (rest);
			watch.Stop ();
			Trace (client.BuildUri (rest).ToString (), request.Method.ToString (), cookie, body, response.Content, includeTrace, watch.ElapsedMilliseconds);

			Exception error = null;
			if (response.ResponseStatus != ResponseStatus.Completed || response.StatusCode == 0) {
				error = new WebServiceException (response.ErrorMessage ?? response.ResponseStatus.ToString (), response.ErrorException);
			} else if (response.StatusCode == HttpStatusCode.Unauthorized || response.StatusCode == HttpStatusCode.Forbidden) {
				error = new NotAuthorizedServiceException (response.StatusCode.ToString ());
			} else if ((int)response.StatusCode < 200 || (int)response.StatusCode > 299) {
				error = new PrintStandServiceException (response.StatusCode, response.Content);
			}
			if (error != null) {
				ServiceErrorListener.Instance.NotifyServiceError (error, request.Service);
				throw error;
			}

			if (request.OnlyGetCookieValue) {
				var envelope = JsonConvert.DeserializeObject<PrintStandReponse<object>> (response.Content);
				var sid = response.Cookies.FirstOrDefault (c => c.Name == SessionCookieName);
				return new PrintStandReponse<T> {
					Status = envelope.Status,
					Messages = envelope.Messages,
					Data = IsOk (envelope) && sid != null ? (T)(object)WebUtility.UrlDecode (sid.Value) : default(T),
				};
			}
			return JsonConvert.DeserializeObject<PrintStandReponse<T>> (response.Content);
		}

		/// <summary>
		/// Writes the call to the request trace log when the configuration turns tracing on.
		/// </summary>
		static void Trace (string url, string method, string cookie, string data, string response, bool includeTrace, long ms)
		{
			var tracing = ServiceFactory.Instance.Configuration.GetConfig ().Logging.RequestsTracing;
			if (tracing == null || !tracing.Enabled) {
				return;
			}
			var loger = LogerFactory.Instance.CreateLoger (tracing.LogerClass.Code, (tracing.LogerClass.Parameters ?? new List<ValvoLin.Utilities.Configuration.MethodParameterSetting> ()).ToArray ());
			new RemoteServiceTracer (loger).LogServiceRequest (url, method, cookie, data, response, includeTrace, ms);
		}
	}

	/// <summary>
	/// The statistics services' name for the same envelope.
	/// </summary>
	public class MineLiaReponse<T> : PrintStandReponse<T>
	{
	}
}
