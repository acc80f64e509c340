// Stand-in for the back end's REST API (the Google App Engine service at gaeURL): sign-in with the accounts of accounts.json,
// answering the user's content as the store holds it (the account's items and the records set-content wrote for the user),
// a licence server that always refuses (get/permission, checkout), set-content storing what it is sent, and short links.
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

public static class GaeApi
{
    const string Refusal = "No licence available: the licence server stand-in grants none.";
    static readonly JsonSerializerOptions Plain = new() { PropertyNamingPolicy = null };

    public static void Map(WebApplication app, Settings s)
    {
        var accounts = JsonNode.Parse(File.ReadAllText(s.Accounts))!["accounts"]!.AsArray();
        var links = Path.Combine(s.StoreFolder, "links");
        Directory.CreateDirectory(links);

        app.MapPost("/authenticate/quarera", async (HttpContext c) =>
        {
            var request = await Body(c);
            var account = accounts.FirstOrDefault(a => (string?)a!["user"]!["email"] == (string?)request["email"]
                                                       && (string?)a["password"] == (string?)request["password"]);
            if (account == null)
                return Results.Json(new { status = "401", msg = "Invalid password" }, Plain);
            var session = Guid.NewGuid().ToString("N");
            var content = account["csContentView"]!.AsArray().Select(v => v!.DeepClone()).ToList();
            foreach (var record in Directory.GetFiles(s.StoreFolder, "*.json").Select(f => JsonNode.Parse(File.ReadAllText(f))!)
                         .Where(r => (string?)r["userid"] == (string?)account["user"]!["uid"]).OrderBy(r => (string?)r["creation_date"]))
            {
                var i = content.FindIndex(v => (string?)v["docid"] == (string?)record["docid"]);
                if (i >= 0) content[i] = record; else content.Add(record);
            }
            return Results.Json(new
            {
                status = "200", msg = "", sessionid = session, s3bucket = (string?)account["s3bucket"],
                federateduser = new
                {
                    status = "200",
                    data = new
                    {
                        AccessKeyId = "ASIA" + session[..16].ToUpperInvariant(), Expiration = DateTime.UtcNow.AddHours(12),
                        FederatedUserId = "stand-in:" + (string?)account["user"]!["email"],
                        SecretAccessKey = Guid.NewGuid().ToString("N"), SessionToken = Guid.NewGuid().ToString("N") + session
                    }
                },
                data = new { user = account["user"], csContentView = content, csGroupView = account["csGroupView"] }
            }, Plain);
        });

        app.MapGet("/get/permission/{sessionid}", (string sessionid) =>
            Results.Json(new { status = "403", msg = Refusal, data = Array.Empty<object>() }, Plain));

        app.MapPost("/" + s.CheckoutEndpoint.Trim('/'), () =>
            Results.Json(new { status = "403", msg = Refusal, data = new { available = 0 } }, Plain));

        app.MapPost("/" + s.SetEndpoint.Trim('/'), async (HttpContext c) =>
        {
            var content = (await Body(c)).AsObject();
            content.Remove("sessionid");
            if (string.IsNullOrEmpty((string?)content["docid"]))
                content["docid"] = Guid.NewGuid().ToString("N");
            File.WriteAllText(Path.Combine(s.StoreFolder, Path.GetFileName((string)content["docid"]!) + ".json"), content.ToJsonString());
            return Results.Json(new { status = "200", msg = "", data = content }, Plain);
        });

        app.MapPost("/shorten", async (HttpContext c) =>
        {
            var longUrl = (string)(await Body(c))["longUrl"]!;
            return Results.Json(new { status = "200", msg = "", id = Shorten(s, links, longUrl), longUrl }, Plain);
        });

        app.MapGet("/s/{code}", (string code) =>
        {
            var file = Path.Combine(links, Path.GetFileName(code));
            return File.Exists(file) ? Results.Redirect(File.ReadAllText(file)) : Results.NotFound();
        });
    }

    static async Task<JsonNode> Body(HttpContext c) =>
        JsonNode.Parse(await new StreamReader(c.Request.Body).ReadToEndAsync())!;

    static string Shorten(Settings s, string links, string longUrl)
    {
        var code = Convert.ToHexString(SHA1.HashData(Encoding.UTF8.GetBytes(longUrl)))[..8].ToLowerInvariant();
        File.WriteAllText(Path.Combine(links, code), longUrl);
        return $"http://127.0.0.1:{s.ApiPort}/s/{code}";
    }
}
