// STAND-IN: the WordPress/WooCommerce site, with its WooCommerce REST API and its GARBEBEXSuite
// API, which can't be had here. It serves, over HTTPS on this machine only, the routes the DalreLio
// clients call, from the seed file it loads at start (seed.json) and changes in memory as PUTs
// arrive. The store is a billing service: every seeded subscription and order is unpaid, and only a
// client's own status change alters that. Started by stubs/run.sh.
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json.Nodes;

string Env(string name, string fallback) => Environment.GetEnvironmentVariable(name) is { Length: > 0 } v ? v : fallback;

var data = JsonNode.Parse(File.ReadAllText(Env("STAND_IN_SEED", Path.Combine(AppContext.BaseDirectory, "seed.json")))).AsObject();
var basicCredentials = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(
    Env("STAND_IN_CONSUMER_KEY", "ck_stand_in") + ":" + Env("STAND_IN_CONSUMER_SECRET", "cs_stand_in")));
var apiKey = Env("STAND_IN_API_KEY", "stand-in-api-key");
var port = int.Parse(Env("STAND_IN_PORT", "8443"));
var certificate = X509Certificate2.CreateFromPemFile(Env("STAND_IN_CERT", "cert.pem"), Env("STAND_IN_KEY", "key.pem"));

var builder = WebApplication.CreateSlimBuilder(args);
builder.Logging.ClearProviders();
builder.WebHost.ConfigureKestrel(k => k.ListenLocalhost(port, l => l.UseHttps(new X509Certificate2(certificate.Export(X509ContentType.Pkcs12)))));
var app = builder.Build();

// WooCommerce's JSON error body.
IResult Error(int status, string code, string message) =>
    Results.Json(new { code, message, data = new { status } }, statusCode: status);
IResult NotFound() => Error(404, "woocommerce_rest_invalid_id", "Invalid ID.");

JsonArray Items(string name) => data[name].AsArray();
JsonObject ById(string name, int id) => Items(name).Select(n => n.AsObject()).FirstOrDefault(o => (int)o["id"] == id);
JsonObject Post(int id) => data["post_meta"][id.ToString()]?.AsObject();

// The store takes its consumer key and secret as Basic credentials; the GARBEBEXSuite API (POSTs
// under its route prefix) takes the API key header.
app.Use(async (context, next) =>
{
    var request = context.Request;
    bool api = HttpMethods.IsPost(request.Method) && request.Path.StartsWithSegments("/wp-json/garbebex/v1");
    // Only an exact match of the Basic Authorization header is accepted. WooCommerce over HTTPS
    // also accepts the consumer key and secret as query parameters; those requests get 401 in this
    // stub.
    bool allowed = api ? request.Headers["X-API-Key"] == apiKey : request.Headers.Authorization == basicCredentials;
    if (!allowed)
    {
        await Error(401, api ? "rest_forbidden" : "woocommerce_rest_cannot_view", "Sorry, you cannot list resources.").ExecuteAsync(context);
        return;
    }
    await next();
});

var statuses = new[] { "pending", "active", "on-hold", "cancelled", "expired", "pending-cancel" };
var dateFields = new Dictionary<string, string> { ["_schedule_next_payment"] = "next_payment_date_gmt", ["_schedule_end"] = "end_date_gmt" };

foreach (var prefix in new[] { "/wp-json/garbebex/v1", "/wp-json/wc/v3" })
{
    var store = app.MapGroup(prefix);

    store.MapGet("/subscriptions", (HttpRequest r) =>
    {
        string Query(string key) => r.Query[key].FirstOrDefault();
        int page = int.TryParse(Query("page"), out var p) && p > 0 ? p : 1;
        int perPage = int.TryParse(Query("per_page"), out var pp) && pp > 0 ? Math.Min(pp, 100) : 10;
        var status = Query("status");
        var customer = Query("customer_id") ?? Query("customer");
        var email = Query("email");
        lock (data)
        {
            var found = Items("subscriptions").Select(n => n.AsObject())
                .Where(s => status == null || status == "any" || (string)s["status"] == status)
                .Where(s => customer == null || s["customer_id"].ToString() == customer)
                .Where(s => email == null || string.Equals((string)s["billing"]?["email"], email, StringComparison.OrdinalIgnoreCase))
                .Skip((page - 1) * perPage).Take(perPage);
            return Results.Content(new JsonArray(found.Select(s => s.DeepClone()).ToArray()).ToJsonString(), "application/json");
        }
    });

    store.MapPut("/subscriptions/{id:int}", async (int id, HttpRequest r) =>
    {
        var body = JsonNode.Parse(await new StreamReader(r.Body).ReadToEndAsync())?.AsObject() ?? new JsonObject();
        lock (data)
        {
            var subscription = ById("subscriptions", id);
            if (subscription == null) return NotFound();
            if (body["status"] is JsonNode statusNode)
            {
                var status = (string)statusNode;
                if (!statuses.Contains(status)) return Error(400, "rest_invalid_param", "Invalid parameter(s): status");
                subscription["status"] = status;
                if (Post(id) is JsonObject post) post["post_status"] = "wc-" + status;
            }
            foreach (var entry in body["meta_data"]?.AsArray() ?? new JsonArray())
            {
                var key = (string)entry["key"];
                var metaData = subscription["meta_data"].AsArray();
                var existing = metaData.FirstOrDefault(m => (string)m["key"] == key);
                // A new meta entry gets an id of the list's count plus one in this stub, whereas
                // WooCommerce gives it the database meta id.
                if (existing != null) existing["value"] = entry["value"]?.DeepClone();
                else metaData.Add(new JsonObject { ["id"] = metaData.Count + 1, ["key"] = key, ["value"] = entry["value"]?.DeepClone() });
                if (Post(id) is JsonObject post) post["meta"][key] = entry["value"]?.DeepClone();
                if (dateFields.TryGetValue(key, out var field)) subscription[field] = entry["value"]?.DeepClone();
            }
            return Results.Content(subscription.ToJsonString(), "application/json");
        }
    });

    store.MapGet("/orders", (HttpRequest r) =>
    {
        // With no include parameter this stub returns an empty array and ignores page and
        // per_page. WooCommerce instead lists all orders a page at a time.
        var ids = (r.Query["include"].FirstOrDefault() ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToHashSet();
        lock (data)
            return Results.Content(new JsonArray(Items("orders").Where(o => ids.Contains((int)o["id"])).Select(o => o.DeepClone()).ToArray()).ToJsonString(), "application/json");
    });

    foreach (var (route, name) in new[] { ("subscriptions", "subscriptions"), ("orders", "orders"), ("products", "products") })
    {
        store.MapGet($"/{route}/{{id:int}}", (int id) =>
        {
            lock (data)
                return ById(name, id) is JsonObject item ? Results.Content(item.ToJsonString(), "application/json") : NotFound();
        });
        store.MapGet($"/{route}/{{id:int}}/meta", (int id) => AllMeta(id));
        store.MapGet($"/{route}/{{id:int}}/meta/{{key}}", (int id, string key) =>
        {
            lock (data)
                return Post(id) is JsonObject post ? Results.Json(new { key, value = post["meta"][key]?.DeepClone() }) : NotFound();
        });
    }

    store.MapGet("/posts/{id:int}/meta", (int id) => AllMeta(id));

    store.MapGet("/meta/{postType}/{id:int}", (string postType, int id) =>
    {
        lock (data)
        {
            var post = Post(id);
            if (post == null || (string)post["post_type"] != postType) return NotFound();
            var answer = post.DeepClone().AsObject();
            answer["post_id"] = id;
            return Results.Content(answer.ToJsonString(), "application/json");
        }
    });
}

IResult AllMeta(int id)
{
    lock (data)
        return Post(id) is JsonObject post
            ? Results.Content(new JsonObject { ["post_id"] = id, ["meta_data"] = post["meta"].DeepClone() }.ToJsonString(), "application/json")
            : NotFound();
}

// Every version segment gets the same fixed user in this stub. WordPress answers users/me with the
// user the request is authenticated as.
app.MapGet("/wp-json/wp/{version}/users/me", () => Results.Json(new { id = 1, name = "Store API user" }));

// The GARBEBEXSuite API: a POST of JSON per endpoint, answered in a {success, message, data}
// envelope. Its licensing endpoints are a licence server, and this stand-in always refuses them.
IResult Envelope(bool success, string message, JsonNode payload) =>
    Results.Content(new JsonObject { ["success"] = success, ["message"] = message, ["data"] = payload }.ToJsonString(), "application/json");
IResult Ok(JsonNode payload) => Envelope(true, null, payload);
JsonObject Done() => new JsonObject { ["success"] = true };
JsonArray Seeded(string name) => data["api"][name].AsArray();
JsonArray Clones(IEnumerable<JsonNode> nodes) => new JsonArray(nodes.Select(n => n.DeepClone()).ToArray());
bool Same(JsonNode node, string text) => string.Equals((string)node, text, StringComparison.OrdinalIgnoreCase);
bool InWindow(JsonNode n, DateTimeOffset now) =>
    (n["startDate"] == null || DateTimeOffset.Parse((string)n["startDate"]) <= now) && (n["endDate"] == null || DateTimeOffset.Parse((string)n["endDate"]) >= now);
Version VersionOf(JsonNode n) => Version.TryParse((string)n, out var v) ? v : new Version(0, 0);
JsonObject Latest(string product, string channel) => Seeded("releases").Select(r => r.AsObject())
    .Where(r => Same(r["productName"], product) && Same(r["updateChannel"], channel))
    .OrderByDescending(r => VersionOf(r["versionString"])).FirstOrDefault();
JsonObject Found(JsonNode node)
{
    var answer = node?.DeepClone().AsObject() ?? new JsonObject();
    answer["found"] = node != null;
    return answer;
}
JsonObject Preference(string guid) => Seeded("update_preferences").Select(p => p.AsObject()).FirstOrDefault(p => Same(p["productRegistrationGuid"], guid));

var licensing = new[] { "check-and-register", "registration-status", "register-license", "license-status",
    "license-details", "registrations", "max-allowed", "set-registration-enabled" };
var api = new Dictionary<string, Func<JsonObject, IResult>>
{
    ["product-catalog"] = q => Ok(new JsonObject
    {
        ["products"] = new JsonArray(Seeded("catalog").Where(p => (bool?)q["includeAdmin"] == true || (bool?)p["isAdmin"] != true).Select(p =>
        {
            var entry = p.DeepClone().AsObject();
            if (Latest((string)p["productName"], "Stable") is JsonObject release)
                foreach (var field in new[] { "productReleaseId", "versionString", "downloadUrl", "fileName", "sha256Hash", "fileSizeBytes", "releaseNotes", "publishedAt" })
                    entry[field == "versionString" ? "latestVersionString" : field] = release[field]?.DeepClone();
            return (JsonNode)entry;
        }).ToArray())
    }),
    ["notifications"] = q => Ok(new JsonObject
    {
        ["notifications"] = Clones(Seeded("notifications")
            .Where(n => n["productName"] == null || Same(n["productName"], (string)q["productName"]))
            .Where(n => n["versionString"] == null || Same(n["versionString"], (string)q["versionString"]))
            .Where(n => InWindow(n, DateTimeOffset.UtcNow))
            .OrderByDescending(n => (int)n["priority"]))
    }),
    ["check-for-updates"] = q =>
    {
        var latest = Latest((string)q["productName"], (string)q["updateChannelName"] ?? "Stable");
        bool newer = latest != null && VersionOf(latest["versionString"]) > VersionOf(q["currentVersionString"]);
        return Ok(new JsonObject { ["updateAvailable"] = newer, ["updateInfo"] = newer ? latest.DeepClone() : null });
    },
    ["get-update-preference"] = q => Ok(Found(Preference((string)q["productRegistrationGuid"]))),
    ["set-update-preference"] = q =>
    {
        var channel = Seeded("channels").FirstOrDefault(c => Same(c["channelName"], (string)q["updateChannelName"]));
        if (channel == null) return Envelope(false, "Unknown update channel.", null);
        var preference = Preference((string)q["productRegistrationGuid"]);
        if (preference == null)
            Seeded("update_preferences").Add(preference = new JsonObject
            {
                ["updatePreferenceId"] = Seeded("update_preferences").Count + 1,
                ["productRegistrationGuid"] = (string)q["productRegistrationGuid"]
            });
        preference["updateChannelId"] = channel["updateChannelId"].DeepClone();
        preference["channelName"] = channel["channelName"].DeepClone();
        preference["autoCheckEnabled"] = q["autoCheckEnabled"]?.DeepClone();
        preference["checkIntervalHours"] = q["checkIntervalHours"]?.DeepClone();
        return Ok(Done());
    },
    ["update-channels"] = q => Ok(new JsonObject { ["channels"] = Clones(Seeded("channels").OrderBy(c => (int)c["displayOrder"])) }),
    ["update-history"] = q => { Seeded("update_history").Add(q.DeepClone()); return Ok(Done()); },
    ["update-last-check"] = q =>
    {
        if (Preference((string)q["productRegistrationGuid"]) is not JsonObject preference)
            return Envelope(false, "No update preference for this registration.", null);
        preference["lastCheckAt"] = DateTimeOffset.UtcNow.ToString("o");
        return Ok(Done());
    },
    ["submit-error-report"] = q => { Seeded("error_reports").Add(q.DeepClone()); return Ok(Done()); },
    ["valid-product-names"] = q => Ok(new JsonObject
    {
        ["productNames"] = data["api"]["valid_product_names"][(string)q["applicationName"] ?? ""]?.DeepClone() ?? new JsonArray()
    }),
    ["whats-new"] = q => Ok(Found(Seeded("whats_new").FirstOrDefault(w => Same(w["productName"], (string)q["productName"]) && Same(w["versionString"], (string)q["versionString"])))),
};

app.MapPost("/wp-json/garbebex/v1/{endpoint}", async (string endpoint, HttpRequest r) =>
{
    if (licensing.Contains(endpoint))
        return Envelope(false, "The licence server refused the request.", null);
    if (!api.TryGetValue(endpoint, out var handle))
        return Error(404, "rest_no_route", "No route was found matching the URL and request method.");
    var body = JsonNode.Parse(await new StreamReader(r.Body).ReadToEndAsync())?.AsObject() ?? new JsonObject();
    lock (data)
        return handle(body);
});

app.Run();
