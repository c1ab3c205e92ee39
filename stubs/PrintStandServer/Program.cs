// Stand-in for the PrintStand web services (svc/..., supported/..., resources/titles/.../cover), the MCM
// push registration service (/mcm), the remote log (svc/log) and the content CDN (/cdn) that the app's services call.
// Start: dotnet run --project stubs/PrintStandServer -- --urls http://127.0.0.1:5080
// Every svc answer is HTTP 200 with {"status":"ok"|"not-valid"|"error","messages":[KEY...],"data":T};
// the session token is the cookie mwr.sid (fenvovel.sid is read too); a call that needs a user answers
// HTTP 401 without a known token. State is in memory; the catalogue and files come from data/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using PrintStandServer;
using static PrintStandServer.Store;

var builder = WebApplication.CreateBuilder (new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
var app = builder.Build ();
// PrintStand:Data names another seed folder (a test's variant of data/).
var store = new Store (app.Configuration ["PrintStand:Data"] ?? Path.Combine (AppContext.BaseDirectory, "data"));
var minimumVersion = app.Configuration ["PrintStand:MinimumClientVersion"];
var coverFormat = app.Configuration ["PrintStand:CoverFormat"];
var jsonOptions = new JsonSerializerOptions { PropertyNamingPolicy = null };

IResult Envelope (string status, JsonNode data, params string[] messages) =>
	Results.Json (new JsonObject { ["status"] = status, ["messages"] = new JsonArray (messages.Select (m => (JsonNode) m).ToArray ()), ["data"] = data?.DeepClone () }, jsonOptions);
IResult Ok (JsonNode data) => Envelope ("ok", data);
IResult NotValid (params string[] messages) => Envelope ("not-valid", null, messages);
JsonArray List (IEnumerable<JsonNode> items) => new JsonArray (items.Select (i => i.DeepClone ()).ToArray ());

JsonNode Parse (HttpRequest request)
{
	try {
		var text = new StreamReader (request.Body).ReadToEndAsync ().Result;
		return string.IsNullOrWhiteSpace (text) ? null : JsonNode.Parse (text, Names);
	} catch (JsonException) {
		return null;
	}
}
JsonObject Body (HttpRequest request) => Parse (request) as JsonObject;
string Token (HttpRequest request) => request.Cookies ["mwr.sid"] ?? request.Cookies ["fenvovel.sid"];

// Runs a call that needs a user: 401 when the session token is missing or unknown.
IResult WithUser (HttpRequest request, Func<JsonObject, IResult> call)
{
	var user = store.UserByToken (Token (request));
	return user == null ? Results.StatusCode (401) : call (user);
}

IResult Session (HttpContext context, JsonObject user)
{
	var token = store.StartSession (user);
	context.Response.Cookies.Append ("mwr.sid", token, new CookieOptions { Path = "/", HttpOnly = true });
	return Ok (token);
}

// The app joins some paths as base + "/" + path, so a doubled slash counts as one.
app.Use ((context, next) => {
	if (context.Request.Path.Value.Contains ("//"))
		context.Request.Path = new PathString (Regex.Replace (context.Request.Path.Value, "/{2,}", "/"));
	return next (context);
});
// One call at a time works on the state (the CDN files are served side by side); a call that fails
// answers the "error" envelope.
var gate = new SemaphoreSlim (1);
// How long each CDN file waits before it is sent (ms): 0 unless a test's server is started with --PrintStand:CdnDelay=<ms>, to
// see a download under way.
var cdnDelay = int.TryParse (app.Configuration ["PrintStand:CdnDelay"], out var delay) ? delay : 0;
app.Use (async (context, next) => {
	if (context.Request.Path.StartsWithSegments ("/cdn")) {
		await System.Threading.Tasks.Task.Delay (cdnDelay);
		await next (context);
		return;
	}
	await gate.WaitAsync ();
	try {
		await next (context);
	} catch (Exception e) when (!context.Response.HasStarted) {
		Console.WriteLine ("error: {0} {1}: {2}", context.Request.Method, context.Request.Path, e.Message);
		await Envelope ("error", null, "SERVER_ERROR").ExecuteAsync (context);
	} finally {
		gate.Release ();
	}
});
app.UseRouting ();

#region Users

app.MapPost ("/svc/register/{provider}", (HttpContext context, string provider) => {
	var body = Body (context.Request);
	var email = Str (body, "email");
	var password = Str (body, "password");
	var messages = new List<string> ();
	if (string.IsNullOrWhiteSpace (email) || !email.Contains ('@'))
		messages.Add ("EMAIL_NOT_VALID");
	if (string.IsNullOrEmpty (password))
		messages.Add ("PASSWORD_REQUIRED");
	if (email != null && store.Users.Any (u => Same (Str (u, "Email"), email)))
		messages.Add ("EMAIL_ALREADY_REGISTERED");
	if (messages.Count > 0)
		return NotValid (messages.ToArray ());
	var user = store.AddUser (new JsonObject (Names) {
		["Email"] = email, ["FirstName"] = Str (body, "firstName"), ["LastName"] = Str (body, "lastName"),
		["Gender"] = Str (body, "gender") ?? "None", ["PreferedCategories"] = body? ["preferredCategories"]?.DeepClone (),
		["Provider"] = provider, ["AutoLogin"] = false
	}, password);
	return Session (context, user);
});

app.MapPost ("/svc/login/auto", (HttpContext context) => {
	var phoneId = Str (Body (context.Request), "Id");
	if (string.IsNullOrEmpty (phoneId))
		return NotValid ("PHONE_ID_REQUIRED");
	// One device user per phone id, made on its first automatic login.
	var user = store.Users.FirstOrDefault (u => Str (u, "PhoneId") == phoneId)
		?? store.AddUser (new JsonObject (Names) { ["Provider"] = "autologin", ["AutoLogin"] = true, ["PhoneId"] = phoneId }, null);
	return Session (context, user);
});

app.MapPost ("/svc/login/{provider}", (HttpContext context, string provider) => {
	var body = Body (context.Request);
	var email = Str (body, "username");
	var password = Str (body, "password");
	var user = store.Users.FirstOrDefault (u => email != null && Same (Str (u, "Email"), email));
	if (user == null || password == null || store.Passwords [Str (user, "_id")] != password)
		return NotValid ("INVALID_CREDENTIALS");
	return Session (context, user);
});

app.MapPost ("/svc/user", (HttpRequest request) => WithUser (request, user => Ok (user)));

app.MapPost ("/svc/logout", (HttpRequest request) => WithUser (request, user => {
	store.Tokens.Remove (Token (request));
	return Ok (true);
}));

#endregion

#region Branded app, titles, issues, table of contents, categories, products

app.MapGet ("/svc/brandedapps/{appIdentifier}", (string appIdentifier) => Ok (store.App (appIdentifier)? ["BrandedApp"]));
app.MapGet ("/svc/brandedapps/{appIdentifier}/publisher", (string appIdentifier) => Ok (store.App (appIdentifier)? ["Publisher"]));

app.MapGet ("/svc/2/titles/forApp/{appIdentifier}", (string appIdentifier, bool? addLastIssue) => {
	var titles = store.App (appIdentifier)? ["Titles"]?.AsArray ().Select (id => store.Title (id.GetValue<int> ())) ?? Enumerable.Empty<JsonObject> ();
	return Ok (List (titles.Select (t => store.TitleJson (t, addLastIssue == true))));
});
app.MapGet ("/svc/2/titles/{id:int}", (int id) => Ok (store.Title (id) is JsonObject t ? store.TitleJson (t, false) : null));
app.MapGet ("/svc/publications/multi", (int[] id) =>
	Ok (List (id.Select (store.Title).Where (t => t != null).Select (t => store.TitleJson (t, false)))));
app.MapGet ("/svc/publications/search/{**text}", (string text) =>
	Ok (List (store.Titles.Where (t => (Str (t, "Title") + "\n" + Str (t, "Description")).Contains (text ?? "", StringComparison.OrdinalIgnoreCase))
		.Select (t => store.TitleJson (t, false)))));

app.MapGet ("/svc/2/publications/{titleId:int}/issues", (int titleId) => Ok (List (store.IssuesOf (titleId).Select (store.IssueJson))));
app.MapGet ("/svc/publications/{titleId:int}/issues/count", (int titleId) => Ok (store.IssuesOf (titleId).Count ()));
app.MapGet ("/svc/issue/{id:int}", (int id) => Ok (store.Issue (id) is JsonObject i ? store.IssueJson (i) : null));
app.MapGet ("/svc/2/app/issues", (HttpRequest request) => {
	// Last-Modified carries the day of the last check (a long date): only issues changed since that day.
	var since = DateTime.TryParse (request.Headers ["Last-Modified"].ToString (), System.Globalization.CultureInfo.InvariantCulture,
		System.Globalization.DateTimeStyles.AdjustToUniversal, out var d) ? d.Date : DateTime.MinValue;
	return Ok (List (store.Issues.Where (i => Date (i, "DateModified") >= since).Select (store.IssueJson)));
});

IResult TableOfContents (string ids, long? since)
{
	var issueIds = ids.Split (',').Select (s => int.TryParse (s, out var n) ? n : -1).ToList ();
	var after = since.HasValue ? DateTimeOffset.FromUnixTimeMilliseconds (since.Value).UtcDateTime : DateTime.MinValue;
	return Ok (List (store.Toc.Where (t => issueIds.Contains (Int (t, "IssueId")) && Date (t, "DateModified") > after)
		.OrderBy (t => Int (t, "IssueId")).ThenBy (t => Int (t, "PageNumber"))));
}
app.MapGet ("/svc/2/issues/{ids}/toc", (string ids) => TableOfContents (ids, null));
app.MapGet ("/svc/2/issues/{ids}/toc/{since:long}", (string ids, long since) => TableOfContents (ids, since));

app.MapGet ("/svc/categories", () => Ok (List (store.Categories)));
app.MapPost ("/svc/categories", (HttpRequest request) => {
	var category = Body (request);
	if (category == null || string.IsNullOrWhiteSpace (Str (category, "Title")))
		return NotValid ("TITLE_REQUIRED");
	if (Int (category, "_id") <= 0)
		category ["_id"] = store.Categories.Select (c => Int (c, "_id")).DefaultIfEmpty ().Max () + 1;
	store.Categories.RemoveAll (c => Int (c, "_id") == Int (category, "_id"));
	store.Categories.Add (category);
	return Ok (category);
});
app.MapGet ("/svc/categories/{id:int}/publications", (int id) => {
	var category = store.Categories.FirstOrDefault (c => Int (c, "_id") == id);
	var listed = category? ["Publications"]?.AsArray ().Select (n => n.GetValue<int> ()).ToList () ?? new List<int> ();
	return Ok (List (store.Titles.Where (t => Int (t, "CategoryId") == id || listed.Contains (Int (t, "_id"))).Select (t => store.TitleJson (t, false))));
});

app.MapGet ("/svc/products/app/{appId}", (string appId) => Ok (List (store.Products.Where (p => Same (Str (p, "AppId"), appId)))));
app.MapGet ("/svc/products/app/{appId}/title/{titleId}", (string appId, string titleId) =>
	Ok (List (store.Products.Where (p => Same (Str (p, "AppId"), appId) && Same (Str (p, "ItemType"), "Title") && Str (p, "ItemId") == titleId))));
app.MapGet ("/svc/products/app/{appId}/issue/{issueId}", (string appId, string issueId) =>
	Ok (List (store.Products.Where (p => Same (Str (p, "AppId"), appId) && Same (Str (p, "ItemType"), "Issue") && Str (p, "ItemId") == issueId))));
app.MapGet ("/svc/products/value/{value}", (string value) => Ok (store.Products.FirstOrDefault (p => Same (Str (p, "Value"), value))));
app.MapGet ("/svc/products/model/{modelId}/platform/{platform}", (string modelId, string platform) =>
	Ok (store.Products.FirstOrDefault (p => Str (p, "PaymentModel") == modelId && Same (Str (p, "PlatformType"), platform))));

#endregion

#region Bookmarks (per user)

IEnumerable<JsonObject> BookmarksOf (JsonObject user) => store.Bookmarks.Where (b => Str (b, "UserId") == Str (user, "_id"));

app.MapGet ("/svc/bookmarks", (HttpRequest request) => WithUser (request, user => Ok (List (BookmarksOf (user)))));
app.MapGet ("/svc/bookmarks/search/{**text}", (HttpRequest request, string text) => WithUser (request, user =>
	Ok (List (BookmarksOf (user).Where (b => (Str (b, "BookmarkName") + "\n" + Str (b, "BookmarkNote")).Contains (text ?? "", StringComparison.OrdinalIgnoreCase))))));
app.MapGet ("/svc/bookmarks/{issueId:int}/{page:int}", (HttpRequest request, int issueId, int page) => WithUser (request, user =>
	Ok (List (BookmarksOf (user).Where (b => Int (b, "IssueId") == issueId && Int (b, "PageNumber") == page)))));
app.MapGet ("/svc/bookmarks/{id}", (HttpRequest request, string id) => WithUser (request, user =>
	Ok (BookmarksOf (user).FirstOrDefault (b => Str (b, "_id") == id))));
app.MapPost ("/svc/bookmarks", (HttpRequest request) => {
	var bookmark = Body (request);
	return WithUser (request, user => {
		if (bookmark == null || Int (bookmark, "IssueId") <= 0)
			return NotValid ("ISSUE_REQUIRED");
		// A bookmark of this user with the same id is replaced; a new id the app chose (a GUID) is kept;
		// one without an id, or with another user's id, gets a new one.
		var id = Str (bookmark, "_id");
		if (string.IsNullOrEmpty (id) || store.Bookmarks.Any (b => Str (b, "_id") == id && Str (b, "UserId") != Str (user, "_id")))
			bookmark ["_id"] = id = store.NewId ("bookmark-");
		store.Bookmarks.RemoveAll (b => Str (b, "_id") == id);
		bookmark ["UserId"] = Str (user, "_id");
		store.Bookmarks.Add (bookmark);
		Console.WriteLine ("bookmarks: {0} issue {1} page {2} saved", id, Int (bookmark, "IssueId"), Int (bookmark, "PageNumber"));
		return Ok (bookmark);
	});
});
app.MapGet ("/svc/bookmarks/delete/{id}", (HttpRequest request, string id) => WithUser (request, user => {
	bool deleted = store.Bookmarks.RemoveAll (b => Str (b, "_id") == id && Str (b, "UserId") == Str (user, "_id")) > 0;
	if (deleted)
		Console.WriteLine ("bookmarks: {0} deleted", id);
	return Ok (deleted);
}));

#endregion

#region Purchases (only what the app recorded)

IEnumerable<JsonObject> PurchasesOf (JsonObject user) => store.Purchases.Where (p => Str (p, "UserId") == Str (user, "_id"));

app.MapPost ("/svc/purchase/save", (HttpRequest request) => {
	var purchase = Body (request);
	return WithUser (request, user => {
		var product = store.Products.FirstOrDefault (p => Same (Str (p, "Value"), Str (purchase, "ProductId")));
		if (product == null)
			return NotValid ("PRODUCT_NOT_FOUND");
		// One purchase per store transaction: the same transaction recorded again answers the first record.
		var known = PurchasesOf (user).FirstOrDefault (p => Str (purchase, "TransactionId") != null && Str (p, "TransactionId") == Str (purchase, "TransactionId"));
		if (known != null)
			return Ok (store.PurchaseJson (known));
		purchase.Remove ("PID");
		purchase.Remove ("Product");
		purchase.Remove ("PaymentModel");
		purchase ["_id"] = store.NewId ("purchase-");
		purchase ["UserId"] = Str (user, "_id");
		purchase ["ProductRef"] = Str (product, "_id");
		purchase ["ProductId"] = Str (product, "Value");
		purchase ["PaymentModelId"] = Str (product, "PaymentModel");
		purchase ["ItemId"] = Str (product, "ItemId");
		purchase ["ItemType"] = Str (product, "ItemType");
		if (Date (purchase, "DateAdded").Year < 2000)
			purchase ["DateAdded"] = DateTime.UtcNow;
		purchase ["DateModified"] = DateTime.UtcNow;
		if (purchase ["ConsumedItems"] is not JsonArray)
			purchase ["ConsumedItems"] = new JsonArray ();
		store.Purchases.Add (purchase);
		Console.WriteLine ("purchase: {0} {1} {2}", Str (user, "_id"), Str (purchase, "ProductId"), Str (purchase, "TransactionId"));
		return Ok (store.PurchaseJson (purchase));
	});
});

// svc/purchases?productid=... finds the purchases of one product; svc/purchases/ (restore) lists them all.
app.MapGet ("/svc/purchases", (HttpRequest request, string productid) => WithUser (request, user =>
	Ok (List (PurchasesOf (user).Where (p => productid == null || Same (Str (p, "ProductId"), productid)).Select (store.PurchaseJson)))));

app.MapGet ("/svc/purchases/{productId}", (HttpRequest request, string productId) => WithUser (request, user => {
	var purchase = PurchasesOf (user).FirstOrDefault (p => Same (Str (p, "ProductId"), productId));
	return Ok (purchase == null ? null : new JsonObject {
		["Id"] = int.Parse (Str (purchase, "_id").Substring ("purchase-".Length)), ["UserId"] = Str (user, "_id"),
		["IssueId"] = Same (Str (purchase, "ItemType"), "Issue") ? Int (purchase, "ItemId") : 0
	});
}));

app.MapGet ("/svc/purchase/{issueId:int}/exists", (HttpRequest request, int issueId) => WithUser (request, user =>
	Ok (PurchasesOf (user).Any (p => (Same (Str (p, "ItemType"), "Issue") && Int (p, "ItemId") == issueId)
		|| p ["ConsumedItems"].AsArray ().Any (c => Int (c, "ItemId") == issueId)))));

app.MapPost ("/svc/purchases/bytransactions", (HttpRequest request) => {
	var body = Parse (request);
	// The ids come as a list, or as the one list inside a wrapper object.
	var ids = (body as JsonArray ?? body?.AsObject ().Select (p => p.Value).OfType<JsonArray> ().FirstOrDefault () ?? new JsonArray ())
		.Select (n => n?.ToString ()).ToList ();
	return WithUser (request, user => Ok (List (PurchasesOf (user).Where (p => ids.Contains (Str (p, "TransactionId"))).Select (store.PurchaseJson))));
});

app.MapPost ("/svc/purchases/{purchaseId}/consumeditems", (HttpRequest request, string purchaseId) => {
	var item = Body (request);
	return WithUser (request, user => {
		var purchase = PurchasesOf (user).FirstOrDefault (p => Str (p, "_id") == purchaseId);
		if (purchase == null)
			return NotValid ("PURCHASE_NOT_FOUND");
		if (item == null || string.IsNullOrEmpty (Str (item, "ItemId")))
			return NotValid ("ITEM_REQUIRED");
		var items = purchase ["ConsumedItems"].AsArray ();
		var known = items.FirstOrDefault (c => Str (c, "ItemId") == Str (item, "ItemId"));
		if (known != null)
			return Ok (known);
		item ["PurchaseId"] = purchaseId;
		items.Add (item);
		return Ok (item);
	});
});

#endregion

#region Statistics and ratings

IResult CountIssue (HttpRequest request, Dictionary<int, int> counts, string what)
{
	var issueId = Int (Body (request), "IssueId");
	return WithUser (request, user => {
		if (store.Issue (issueId) == null)
			return NotValid ("ISSUE_NOT_FOUND");
		Console.WriteLine ("stats: issue {0} {1} = {2}", issueId, what, Count (counts, issueId));
		return Ok (true);
	});
}
app.MapPost ("/svc/stats/downloads", (HttpRequest request) => CountIssue (request, store.Downloads, "downloads"));
app.MapPost ("/svc/stats/opens", (HttpRequest request) => CountIssue (request, store.Opens, "opens"));
app.MapPost ("/svc/stats/swipe/{page:int}", (int page) => {
	Console.WriteLine ("stats: page {0} swipes = {1}", page, Count (store.Swipes, page));
	return Ok (true);
});
app.MapPost ("/svc/2/stats/rate/{itemType}/{itemId}/{rating:int}", (string itemType, string itemId, int rating) => {
	if (rating < 1 || rating > 5)
		return NotValid ("RATING_NOT_VALID");
	var id = int.TryParse (itemId, out var n) ? n : -1;
	if (Same (itemType, "Issue") ? store.Issue (id) == null : !Same (itemType, "Title") || store.Title (id) == null)
		return NotValid ("ITEM_NOT_FOUND");
	var r = store.Rating (itemType, itemId);
	store.Ratings [itemType.ToLowerInvariant () + "/" + itemId] = r = (r.Sum + rating, r.Count + 1);
	return Ok (new JsonObject {
		["_id"] = "rating-" + itemType.ToLowerInvariant () + "-" + itemId, ["ItemType"] = itemType, ["ItemId"] = itemId,
		["SumRatings"] = r.Sum, ["CountRatings"] = r.Count, ["AverageRating"] = r.Sum / r.Count
	});
});

#endregion

#region Version check, push registrations

app.MapGet ("/supported/{version}", (string version) => {
	int[] Parts (string v) => v.Split ('.').Select (int.Parse).Concat (new int[3]).Take (3).ToArray ();
	if (!Regex.IsMatch (version, @"^\d{1,2}(\.\d{1,2}){0,2}$"))
		return NotValid ("VERSION_NOT_VALID");
	var (mine, minimum) = (Parts (version), Parts (minimumVersion));
	var order = mine.Zip (minimum, (a, b) => a.CompareTo (b)).FirstOrDefault (c => c != 0);
	return Ok (order >= 0);
});

app.MapPost ("/mcm/register/{registrationId}", (HttpRequest request, string registrationId) => {
	var user = store.UserByToken (Token (request));
	store.PushRegistrations [registrationId] = (request.Headers ["UserMode"].ToString (), user == null ? null : Str (user, "_id"));
	Console.WriteLine ("mcm register: {0} ({1} held)", registrationId, store.PushRegistrations.Count);
	return Ok (true);
});
app.MapPost ("/mcm/unregister/{registrationId}", (string registrationId) => {
	var removed = store.PushRegistrations.Remove (registrationId);
	Console.WriteLine ("mcm unregister: {0} {1}", registrationId, removed ? "removed" : "not held");
	return Ok (removed);
});

#endregion

#region Remote log

// The app's remote loger posts each entry ({Time, Type, Tag, Message, ExtraInfo}); the server prints it.
app.MapPost ("/svc/log", (HttpRequest request) => {
	var entry = Parse (request);
	if (entry == null)
		return Results.BadRequest ();
	Console.WriteLine ("log: {0}", entry.ToJsonString ());
	return Ok (true);
});

#endregion

#region Files: title covers and the CDN

app.MapGet ("/resources/titles/{id:int}/cover", (HttpRequest request, int id) => {
	var title = store.Title (id);
	var issue = title == null ? null : store.IssuesOf (id).FirstOrDefault ();
	var path = issue == null ? null : Path.Combine (store.CdnDir, Str (issue, "ContentFolderName") + coverFormat);
	if (path == null || !File.Exists (path))
		return Results.NotFound ();
	// LastModified holds the ticks of the app's copy: newer than the title's last change means unchanged.
	var changed = Date (title, "DateModified");
	if (long.TryParse (request.Headers ["LastModified"].ToString (), out var ticks) && ticks >= changed.Ticks)
		return Results.StatusCode (304);
	return Results.File (path, "image/jpeg", lastModified: new DateTimeOffset (changed, TimeSpan.Zero));
});

app.MapGet ("/cdn/{name}", (string name) => {
	var path = Path.Combine (store.CdnDir, name);
	if (name.Contains ("..") || name.Contains ('/') || !File.Exists (path))
		return Results.NotFound ();
	var type = Path.GetExtension (name) switch { ".pdf" => "application/pdf", ".jpg" => "image/jpeg", ".html" => "text/html", ".mp4" => "video/mp4", _ => "application/octet-stream" };
	return Results.File (path, type);
});

#endregion

app.Run ();
