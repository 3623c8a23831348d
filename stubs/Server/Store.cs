// Part of the stand-in for the app's servers: the seed data read from data/ and the state the servers keep
// (accounts, identity tokens, what each player saves, second chance entrants, retailer updates, sent mail).
// In data files "{today}", "{today+N}" and "{today-N}" stand for dates around the day the file is read, and
// "{server}" for the address the request came in on, so seeded draws stay current and links lead back here.
using System.Globalization;
using System.Security.Cryptography;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace StubServer;

public sealed record Mail(string To, string Subject, string Body);

internal sealed class Account
{
    /// <summary>The user as the app reads it back (Email, Name, Zipcode, BirthDate, EmailVerified, ...).</summary>
    public required JsonObject Profile;
    /// <summary>Null for a legacy account that has to be migrated before it can sign in.</summary>
    public string? Password;
    /// <summary>Which systems know this e-mail (LotteryDb, SecondChance, Scoreboard, SecondChanceMigrated, NeedToAdb2cMigrate).</summary>
    public required JsonObject Types;
    public Guid Id = Guid.NewGuid();
    public JsonNode? Settings;
    public JsonNode Favorites = new JsonArray();
    public JsonNode Coupons = new JsonArray();
    public string? Photo;
    public readonly List<JsonObject> Scans = new();
    public readonly List<JsonObject> Entries = new();
    public readonly List<JsonObject> Activity = new();
    public readonly List<JsonObject> ToolUsage = new();
    public readonly List<JsonObject> KycDocuments = new();
    public readonly Dictionary<string, JsonObject> MonthlyBudgets = new();
    /// <summary>The code last mailed to the player: a verification link's code or a six-digit migration code.</summary>
    public string? MailedCode;
    public int WrongCodes;
    public int FailedKycChecks;

    public string Email => Http.Str(Profile, "Email")!;
}

internal sealed record Session(Account Account, DateTime Expires);

internal sealed class Store
{
    public readonly object Gate = new();
    public readonly TimeSpan TokenLifetime;
    public static readonly TimeSpan RefreshLifetime = TimeSpan.FromDays(30);
    public readonly Dictionary<string, Account> Accounts = new(StringComparer.OrdinalIgnoreCase);
    public readonly Dictionary<string, Session> AccessTokens = new();
    public readonly Dictionary<string, Session> RefreshTokens = new();
    /// <summary>Temporary codes that let a legacy account set its new password (MigrateUser).</summary>
    public readonly Dictionary<string, Session> MigrateCodes = new();
    public readonly Dictionary<string, JsonObject> Tickets = new(StringComparer.OrdinalIgnoreCase);
    /// <summary>Barcode of each ticket entered in a second chance draw, with the e-mail of who entered it.</summary>
    public readonly Dictionary<string, string> Entrants = new(StringComparer.OrdinalIgnoreCase);
    public readonly Dictionary<int, JsonObject> RetailerUpdates = new();
    public readonly Dictionary<string, byte[]> RetailerImages = new();
    public readonly List<Mail> Outbox = new();
    private readonly string _folder;
    private readonly ILogger _mailLog;

    public Store(string folder, TimeSpan tokenLifetime, ILogger mailLog)
    {
        _folder = folder;
        _mailLog = mailLog;
        TokenLifetime = tokenLifetime;
        foreach (var seed in Read("accounts.json")!.AsArray())
        {
            var account = new Account
            {
                Profile = Http.Object(seed!["Profile"]?.DeepClone()),
                Password = Http.Str(seed, "Password"),
                Types = Http.Object(seed["Types"]?.DeepClone()),
                Settings = seed["Settings"]?.DeepClone(),
                Favorites = seed["Favorites"]?.DeepClone() ?? new JsonArray(),
                Coupons = seed["Coupons"]?.DeepClone() ?? new JsonArray()
            };
            Accounts[account.Email] = account;
        }
        foreach (var ticket in Read("tickets.json")!.AsArray())
        {
            Tickets[Http.Str(ticket, "BarCode")!] = (JsonObject)ticket!.DeepClone();
        }
    }

    /// <summary>Reads a data file with its dates filled in; "{server}" is left for the caller.</summary>
    public JsonNode? Read(string name, string? server = null) => JsonNode.Parse(ReadText(name, server) ?? "null", Http.Options);

    public string? ReadText(string name, string? server = null)
    {
        var path = Path.Combine(_folder, name);
        if (!File.Exists(path))
        {
            return null;
        }
        var text = Regex.Replace(File.ReadAllText(path), @"\{today([+-]\d+)?\}", match =>
            DateTime.Today.AddDays(match.Groups[1].Success ? int.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture) : 0)
                    .ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
        return server is null ? text : text.Replace("{server}", server);
    }

    public static string NewToken() => Convert.ToHexString(RandomNumberGenerator.GetBytes(24));

    /// <summary>The account behind the request's Access header, or null when the token is unknown or expired.</summary>
    public Account? User(HttpContext context)
    {
        var token = context.Request.Headers["Access"].ToString();
        return AccessTokens.TryGetValue(token, out var session) && session.Expires > DateTime.UtcNow ? session.Account : null;
    }

    /// <summary>Runs <paramref name="answer"/> for the signed-in player; 401 without a valid token.</summary>
    public IResult Authed(HttpContext context, Func<Account, IResult> answer)
    {
        lock (Gate)
        {
            var account = User(context);
            return account is null ? Results.Unauthorized() : answer(account);
        }
    }

    public void Send(string to, string subject, string body)
    {
        Outbox.Add(new Mail(to, subject, body));
        _mailLog.LogInformation("Mail to {To}: {Subject}\n{Body}", to, subject, body);
    }
}
