// Stand-in for the PrintStand server's data: the catalogue (branded app, publisher, titles, issues,
// table of contents, payment models, products, categories) read from the seed folder data/, and
// the state the app writes (users, session tokens, bookmarks, purchases, statistics, ratings, push
// registrations) kept in memory. JSON objects are kept as they are sent, with case-insensitive names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace PrintStandServer
{
	public partial class Store
	{
		public static readonly JsonNodeOptions Names = new JsonNodeOptions { PropertyNameCaseInsensitive = true };

		public readonly string CdnDir;
		public readonly List<JsonObject> Apps, Titles, Issues, Toc, PaymentModels, Products, Categories;

		public readonly List<JsonObject> Users = new List<JsonObject> ();
		public readonly Dictionary<string, string> Passwords = new Dictionary<string, string> ();
		public readonly Dictionary<string, string> Tokens = new Dictionary<string, string> ();
		public readonly List<JsonObject> Bookmarks = new List<JsonObject> ();
		public readonly List<JsonObject> Purchases = new List<JsonObject> ();
		public readonly Dictionary<int, int> Downloads = new Dictionary<int, int> ();
		public readonly Dictionary<int, int> Opens = new Dictionary<int, int> ();
		public readonly Dictionary<int, int> Swipes = new Dictionary<int, int> ();
		public readonly Dictionary<string, (float Sum, long Count)> Ratings = new Dictionary<string, (float, long)> ();
		public readonly Dictionary<string, (string UserMode, string UserId)> PushRegistrations = new Dictionary<string, (string, string)> ();
		int lastId;

		public Store (string dataDir)
		{
			CdnDir = Path.Combine (dataDir, "cdn");
			List<JsonObject> Load (string name) =>
				JsonNode.Parse (File.ReadAllText (Path.Combine (dataDir, name)), Names).AsArray ().Select (n => n.AsObject ()).ToList ();
			Apps = Load ("apps.json");
			Titles = Load ("titles.json");
			Issues = Load ("issues.json");
			Toc = Load ("toc.json");
			PaymentModels = Load ("paymentmodels.json");
			Products = Load ("products.json");
			Categories = Load ("categories.json");

			foreach (var issue in Issues) {
				// The newest issue of a title is the one published last; the sizes are those of the files served.
				issue ["IsNewest"] = Issues.Where (i => Int (i, "PublicationId") == Int (issue, "PublicationId"))
					.Max (i => Date (i, "DatePublished")) == Date (issue, "DatePublished");
				var settings = issue ["Settings"].AsObject ();
				var folder = Str (issue, "ContentFolderName");
				settings ["DocumentSize"] = FileSize (folder + Str (settings, "PDFDocFormat"));
				settings ["ThumbnailsSize"] = Enumerable.Range (1, Int (issue, "PageCount"))
					.Sum (p => FileSize (folder + string.Format (Str (settings, "ThumbsFormat"), p)));
			}
		}

		long FileSize (string name)
		{
			var path = Path.Combine (CdnDir, name);
			return File.Exists (path) ? new FileInfo (path).Length : 0;
		}

		public string NewId (string prefix)
		{
			return prefix + (++lastId);
		}

		public static string Str (JsonNode o, string name)
		{
			var v = o? [name];
			return v == null ? null : v.GetValueKind () == JsonValueKind.String ? v.GetValue<string> () : v.ToJsonString ();
		}

		public static int Int (JsonNode o, string name)
		{
			int.TryParse (Str (o, name), out var value);
			return value;
		}

		public static DateTime Date (JsonNode o, string name)
		{
			var v = o? [name];
			return v != null && v.GetValueKind () == JsonValueKind.String && v.GetValue<string> () is string s
				&& DateTime.TryParse (s, null, System.Globalization.DateTimeStyles.AdjustToUniversal, out var d) ? d : DateTime.MinValue;
		}

		public static bool Same (string a, string b)
		{
			return string.Equals (a, b, StringComparison.OrdinalIgnoreCase);
		}

		#region Users and sessions

		public JsonObject UserByToken (string token)
		{
			return token != null && Tokens.TryGetValue (token, out var id) ? Users.First (u => Str (u, "_id") == id) : null;
		}

		/// <summary>
		/// A new session token for the user: plain alphanumeric, so it travels in a cookie as it is.
		/// </summary>
		public string StartSession (JsonObject user)
		{
			var token = Guid.NewGuid ().ToString ("N");
			Tokens [token] = Str (user, "_id");
			user ["LastLoginDate"] = DateTime.UtcNow;
			return token;
		}

		public JsonObject AddUser (JsonObject user, string password)
		{
			user ["_id"] = NewId ("user-");
			user ["IsLogedIn"] = true;
			Users.Add (user);
			Passwords [Str (user, "_id")] = password;
			return user;
		}

		#endregion

		#region Catalogue

		public JsonObject Title (int id) => Titles.FirstOrDefault (t => Int (t, "_id") == id);

		public JsonObject Issue (int id) => Issues.FirstOrDefault (i => Int (i, "_id") == id);

		public JsonObject App (string identifier) =>
			Apps.FirstOrDefault (a => Same (Str (a ["BrandedApp"], "_id"), identifier) || Same (Str (a ["BrandedApp"], "Code"), identifier));

		public IEnumerable<JsonObject> IssuesOf (int titleId) =>
			Issues.Where (i => Int (i, "PublicationId") == titleId).OrderByDescending (i => Date (i, "DatePublished"));

		/// <summary>
		/// The payment models of an item, each with the products that sell it.
		/// </summary>
		public JsonArray PaymentModelsOf (string itemType, int itemId)
		{
			return new JsonArray (PaymentModels.Where (m => Same (Str (m, "ItemType"), itemType) && Int (m, "ItemId") == itemId)
				.Select (m => (JsonNode) PaymentModel (Str (m, "_id"))).ToArray ());
		}

		public JsonObject PaymentModel (string id)
		{
			var model = PaymentModels.FirstOrDefault (m => Str (m, "_id") == id)?.DeepClone ().AsObject ();
			if (model != null)
				model ["Products"] = new JsonArray (Products.Where (p => Str (p, "PaymentModel") == id).Select (p => p.DeepClone ()).ToArray ());
			return model;
		}

		public JsonObject IssueJson (JsonObject issue)
		{
			var json = issue.DeepClone ().AsObject ();
			json ["PaymentModels"] = PaymentModelsOf ("Issue", Int (issue, "_id"));
			var rating = Rating ("Issue", Str (issue, "_id"));
			json ["SumRatings"] = rating.Sum;
			json ["CountRatings"] = rating.Count;
			json ["AverageRating"] = rating.Count == 0 ? 0 : rating.Sum / rating.Count;
			return json;
		}

		public JsonObject TitleJson (JsonObject title, bool addLastIssue)
		{
			var json = title.DeepClone ().AsObject ();
			var issues = IssuesOf (Int (title, "_id")).ToList ();
			json ["Issues"] = new JsonArray (issues.Select (i => (JsonNode) Int (i, "_id")).ToArray ());
			json ["IssuesCount"] = issues.Count;
			json ["PaymentModels"] = PaymentModelsOf ("Title", Int (title, "_id"));
			if (addLastIssue && issues.Count > 0)
				json ["LastIssue"] = IssueJson (issues [0]);
			return json;
		}

		#endregion

		#region Purchases, statistics, ratings

		/// <summary>
		/// The purchase as the app reads it back: with its Product and PaymentModel.
		/// </summary>
		public JsonObject PurchaseJson (JsonObject purchase)
		{
			var json = purchase.DeepClone ().AsObject ();
			var product = Products.First (p => Str (p, "_id") == Str (purchase, "ProductRef"));
			json.Remove ("ProductRef");
			json ["Product"] = product.DeepClone ();
			json ["PaymentModel"] = PaymentModel (Str (product, "PaymentModel"));
			return json;
		}

		public (float Sum, long Count) Rating (string itemType, string itemId)
		{
			return Ratings.TryGetValue (itemType.ToLowerInvariant () + "/" + itemId, out var r) ? r : (0f, 0L);
		}

		public static int Count (Dictionary<int, int> counts, int key)
		{
			counts.TryGetValue (key, out var n);
			return counts [key] = n + 1;
		}

		#endregion
	}
}
