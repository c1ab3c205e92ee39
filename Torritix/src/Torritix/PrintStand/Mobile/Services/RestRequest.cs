using System;
using System.Collections.Generic;
using RestSharp;
using ValvoLin.Utilities.Services;

namespace Torritix.PrintStand.Mobile.Services
{
	/// <summary>
	/// A call to the PrintStand web services, sent by PrintStandReponse&lt;T&gt;.ExecuteRest over
	/// RestSharp. Service is the service that makes the call (told of its errors); the body is any
	/// object, sent as JSON; with OnlyGetCookieValue the result is the session cookie the server
	/// sets.
	/// </summary>
	public class RestRequest
	{
		public RestRequest (Method method)
		{
			Method = method;
			Parameters = new List<Parameter> ();
			RequestFormat = DataFormat.Json;
		}

		public RestRequest (string resource, Method method) : this (method)
		{
			Resource = resource;
		}

		public Method Method { get; set; }

		public string Resource { get; set; }

		public DataFormat RequestFormat { get; set; }

		public IService Service { get; set; }

		/// <summary>
		/// The request body; sent as JSON.
		/// </summary>
		public object Body { get; set; }

		/// <summary>
		/// The result is the value of the session cookie (mwr.sid) that the server sets.
		/// </summary>
		public bool OnlyGetCookieValue { get; set; }

		public List<Parameter> Parameters { get; private set; }

		public RestRequest AddParameter (string name, object value, ParameterType type)
		{
			Parameters.Add (new Parameter { Name = name, Value = value, Type = type });
			return this;
		}

		public RestRequest AddHeader (string name, string value)
		{
			return AddParameter (name, value, ParameterType.HttpHeader);
		}

		public RestRequest AddBody (object body)
		{
			Body = body;
			return this;
		}
	}

	/// <summary>
	/// One parameter of a RestRequest: a cookie, header, query or form value.
	/// </summary>
	public class Parameter
	{
		public string Name { get; set; }

		public object Value { get; set; }

		public ParameterType Type { get; set; }
	}

	/// <summary>
	/// A value sent wrapped in a JSON object, e.g. a list of transaction ids.
	/// </summary>
	public class it<T>
	{
		public it (T items)
		{
			Items = items;
		}

		public T Items { get; set; }
	}
}
