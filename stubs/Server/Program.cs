// Stand-in for the app's servers: the lottery API (accounts with their identity tokens, settings,
// favourites, ticket scans, second chance, coupons, budgets, gambling-tool usage, retailer updates), the
// CDN and asset hosts (config files, game data, retailers) and the retailer back office, all answered from
// one loopback address. It is seeded from the JSON files under data/ and keeps what players change in memory.
// Run: dotnet run --project stubs/Server -- --urls http://127.0.0.1:5080 [--token-seconds 3600]
// In-process: using var server = StubServer.Server.Start(); then point the app at server.BaseUrl.
using System.Globalization;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;

namespace StubServer;

public static class Server
{
    public static void Main(string[] args)
    {
        var app = Build(args, console: true);
        app.Lifetime.ApplicationStarted.Register(() => Console.WriteLine($"Server stand-in listening on {Address(app)}"));
        app.Run();
    }

    /// <summary>
    /// Starts the server inside the calling process. The default URL takes a free loopback port;
    /// the running server's BaseUrl gives the address it bound.
    /// </summary>
    public static RunningServer Start(string url = "http://127.0.0.1:0", int tokenSeconds = 3600)
    {
        var app = Build(["--urls", url, "--token-seconds", tokenSeconds.ToString(CultureInfo.InvariantCulture)], console: false);
        app.StartAsync().GetAwaiter().GetResult();
        return new RunningServer(app, Address(app), app.Services.GetRequiredService<Store>());
    }

    private static string Address(WebApplication app) =>
        app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.First().TrimEnd('/') + "/";

    private static WebApplication Build(string[] args, bool console)
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
        if (builder.Configuration["urls"] is null)
        {
            builder.WebHost.UseUrls("http://127.0.0.1:5080");
        }
        if (!console)
        {
            builder.Logging.ClearProviders();
        }
        builder.Logging.AddFilter("Microsoft", LogLevel.Warning);
        var tokenSeconds = int.Parse(builder.Configuration["token-seconds"] ?? "3600", CultureInfo.InvariantCulture);
        var dataFolder = Path.Combine(Path.GetDirectoryName(typeof(Server).Assembly.Location)!, "data");
        builder.Services.AddSingleton(services => new Store(dataFolder, TimeSpan.FromSeconds(tokenSeconds),
            services.GetRequiredService<ILoggerFactory>().CreateLogger("Mail")));

        var app = builder.Build();
        // Some of the app's paths start with a slash after a base that ends in one ("//api/v2/Account").
        app.Use((context, next) =>
        {
            var path = context.Request.Path.Value ?? string.Empty;
            if (path.Contains("//"))
            {
                context.Request.Path = new PathString(Regex.Replace(path, "/{2,}", "/"));
            }
            return next(context);
        });
        app.UseRouting();
        var store = app.Services.GetRequiredService<Store>();
        Accounts.Map(app, store);
        Play.Map(app, store);
        Content.Map(app, store);
        return app;
    }
}

/// <summary>A server started in-process; disposing stops it.</summary>
public sealed class RunningServer : IDisposable
{
    private readonly WebApplication _app;
    private readonly Store _store;

    internal RunningServer(WebApplication app, string baseUrl, Store store)
    {
        _app = app;
        _store = store;
        BaseUrl = baseUrl;
    }

    /// <summary>The bound address with a trailing slash, e.g. http://127.0.0.1:41234/.</summary>
    public string BaseUrl { get; }

    /// <summary>The mails the server has sent (verification links, codes, claim forms), oldest first.</summary>
    public IReadOnlyList<Mail> Outbox
    {
        get
        {
            lock (_store.Gate)
            {
                return _store.Outbox.ToList();
            }
        }
    }

    public void Dispose()
    {
        _app.StopAsync().GetAwaiter().GetResult();
        ((IDisposable)_app).Dispose();
    }
}

/// <summary>Request and response helpers shared by the endpoint files.</summary>
internal static class Http
{
    public static readonly JsonNodeOptions Options = new() { PropertyNameCaseInsensitive = true };

    /// <summary>The address this request came in on, without a trailing slash.</summary>
    public static string Base(HttpRequest request) => $"{request.Scheme}://{request.Host}{request.PathBase}";

    public static async Task<JsonNode?> Body(HttpRequest request)
    {
        using var reader = new StreamReader(request.Body);
        var text = await reader.ReadToEndAsync();
        return string.IsNullOrWhiteSpace(text) ? null : JsonNode.Parse(text, Options);
    }

    public static readonly JsonSerializerOptions Plain = new() { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

    public static IResult Json(JsonNode? node) => Results.Text(node?.ToJsonString(Plain) ?? "null", "application/json");

    public static IResult Fail(int status, string message) => Results.Text(message, "text/plain", statusCode: status);

    public static IResult Invalid(string field, string message) =>
        Results.ValidationProblem(new Dictionary<string, string[]> { [field] = [message] });

    public static string? Str(JsonNode? node, string key) =>
        node is JsonObject o && o[key] is JsonValue v ? v.ToString() : null;

    public static bool Bool(JsonNode? node, string key) =>
        node is JsonObject o && o[key] is JsonValue v && v.TryGetValue<bool>(out var b) && b;

    public static int Int(JsonNode? node, string key) =>
        int.TryParse(Str(node, key), NumberStyles.Integer, CultureInfo.InvariantCulture, out var i) ? i : 0;

    /// <summary>Reads a date as the app sends it: ISO text, or a short date in the phone's culture.</summary>
    public static DateTime? Date(string? text)
    {
        if (string.IsNullOrWhiteSpace(text))
        {
            return null;
        }
        foreach (var culture in new[] { CultureInfo.InvariantCulture, CultureInfo.GetCultureInfo("en-US"), CultureInfo.CurrentCulture })
        {
            if (DateTime.TryParse(text, culture, DateTimeStyles.None, out var date))
            {
                return date;
            }
        }
        return null;
    }

    public static DateTime? Date(JsonNode? node, string key) => Date(Str(node, key));

    /// <summary>The current time as ISO text, the form dates take in the JSON the server keeps.</summary>
    public static string Now() => DateTime.Now.ToString("o", CultureInfo.InvariantCulture);

    public static JsonObject Object(JsonNode? node) => node as JsonObject ?? new JsonObject(Options);

    /// <summary>Keeps the first maxCount items when the request's query names a count.</summary>
    public static IEnumerable<T> Max<T>(IEnumerable<T> items, HttpRequest request) =>
        int.TryParse(request.Query["maxCount"], out var max) ? items.Take(max) : items;
}
