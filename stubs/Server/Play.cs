// Part of the stand-in for the app's servers: the lottery API's player endpoints: ticket scans answered
// from the ticket table (data/tickets.json), second chance draws (data/secondchance.json) and entries,
// promotion coupons, monthly budgets and budget activity, and gambling-tool usage.
using System.Globalization;
using System.Text.Json.Nodes;

namespace StubServer;

internal static class Play
{
    // EntryResponse values as the app numbers them.
    private const int EnteredOk = 0, GameUnknown = 1, GameClosed = 3, DrawNoMatching = 4, TicketUnknown = 5,
                      TicketDupeOther = 6, TicketDupeSelf = 7, EntryCodeRequired = 9;
    /// <summary>Ticket table fields only the server knows.</summary>
    private static readonly string[] SecretTicketFields = ["ConfirmCode", "SecondChanceEntries"];

    public static void Map(WebApplication app, Store store)
    {
        app.MapPost("api/v2/ScanTicket", async (HttpContext c) =>
        {
            var body = await Http.Body(c.Request);
            return store.Authed(c, account =>
            {
                var barcode = Http.Str(body, "BarCode") ?? string.Empty;
                if (!store.Tickets.TryGetValue(barcode, out var ticket))
                {
                    return Http.Fail(404, "No ticket with this barcode");
                }
                var result = (JsonObject)ticket.DeepClone();
                foreach (var field in SecretTicketFields)
                {
                    result.Remove(field);
                }
                foreach (var field in new[] { "ScanTime", "ScanElapsedTimeSecs", "Latitude", "Longitude" })
                {
                    if (body?[field] is { } value)
                    {
                        result[field] = value.DeepClone();
                    }
                }
                result["ScanTime"] ??= Http.Now();
                result["ScanProcessedOk"] = true;
                result["IsEnteredSecondChance"] = store.Entrants.TryGetValue(barcode, out var entrant) && entrant == account.Email;
                if (Http.Bool(ticket, "SupportSecondChance") && DrawFor(store, ticket) is { } draw)
                {
                    result["SecondChanceDrawDate"] = draw["DrawDate"]?.DeepClone();
                    result["SecondChanceEndDate"] = draw["EndDate"]?.DeepClone();
                }
                account.Scans.Insert(0, result);
                return Http.Json(result.DeepClone());
            });
        });

        app.MapGet("api/v2/ScanTicket", (HttpContext c, string? startDate) => store.Authed(c, account =>
        {
            var start = Http.Date(startDate) ?? DateTime.MinValue;
            var scans = account.Scans.Where(s => Http.Date(s, "ScanTime") >= start).Select(s => (JsonNode)s.DeepClone());
            return Http.Json(new JsonArray(Http.Max(scans, c.Request).ToArray()));
        }));

        app.MapPost("api/v2/ScanTicket/SendWinnerEmail", (HttpContext c) => store.Authed(c, account =>
        {
            var winner = account.Scans.FirstOrDefault(s => Http.Bool(s, "IsWinner"));
            if (winner is null)
            {
                return Http.Fail(400, "No winning ticket has been scanned");
            }
            store.Send(account.Email, "Your prize claim form",
                $"Claim form for ticket {Http.Str(winner, "BarCode")} ({Http.Str(winner, "GameName")}), prize {Http.Str(winner, "WinningAmount")}.");
            return Results.Ok();
        }));

        app.MapGet("api/v2/SecondChance/Draws", () =>
        {
            var answer = store.Read("secondchance.json");
            foreach (var draw in answer?["Draws"]?.AsArray() ?? [])
            {
                draw!["EntryCount"] = store.Accounts.Values.SelectMany(a => a.Entries)
                    .Where(e => Http.Int(e, "GameNumber") == Http.Int(draw, "GameNumber")).Sum(e => Http.Int(e, "EntryCount"));
            }
            return Http.Json(answer);
        });

        app.MapPost("api/v2/SecondChance/PlayerSubmissions", async (HttpContext c) =>
        {
            var body = await Http.Body(c.Request);
            return store.Authed(c, account => Http.Json(Enter(store, account, body)));
        });

        app.MapGet("api/v2/SecondChance/PlayerDraws", (HttpContext c, string? startDate) => store.Authed(c, account =>
        {
            var start = Http.Date(startDate) ?? DateTime.MinValue;
            var draws = account.Entries.Where(e => Http.Date(e, "EnteredOn") >= start)
                .GroupBy(e => Http.Int(e, "GameNumber"))
                .Select(g => (JsonNode)new JsonObject
                {
                    ["Name"] = Http.Str(g.First(), "GameName"),
                    ["GameNumber"] = g.Key,
                    ["EntryCount"] = g.Sum(e => Http.Int(e, "EntryCount")),
                    ["DrawDate"] = g.First()["DrawDate"]?.DeepClone(),
                    ["EndDate"] = g.First()["EndDate"]?.DeepClone(),
                    ["HasBonusEntries"] = g.Any(e => Http.Int(e, "EntryCount") > 1)
                });
            return Http.Json(new JsonObject { ["Draws"] = new JsonArray(Http.Max(draws, c.Request).ToArray()) });
        }));

        app.MapGet("api/v2/DigitalFreeplay/PlayerCoupons", (HttpContext c) => store.Authed(c, account => Http.Json(account.Coupons)));

        app.MapGet("api/v2/BudgetActivity", (HttpContext c, string? start, string? end) => store.Authed(c, account =>
        {
            var from = Http.Date(start) ?? DateTime.MinValue;
            var to = Http.Date(end)?.Date.AddDays(1) ?? DateTime.MaxValue;
            var items = account.Activity.Where(a => Http.Date(a, "ActivityTime") is { } t && t >= from && t < to);
            return Http.Json(new JsonArray(items.Select(a => (JsonNode)a.DeepClone()).ToArray()));
        }));

        app.MapPost("api/v2/BudgetActivity", async (HttpContext c) =>
        {
            var body = await Http.Body(c.Request);
            return store.Authed(c, account =>
            {
                if (Http.Date(body, "ActivityTime") is null)
                {
                    return Http.Invalid("ActivityTime", "The activity needs a time.");
                }
                account.Activity.Add((JsonObject)body!.DeepClone());
                return Results.Ok();
            });
        });

        app.MapDelete("api/v2/BudgetActivity", async (HttpContext c) =>
        {
            var body = await Http.Body(c.Request);
            return store.Authed(c, account =>
            {
                var match = account.Activity.FirstOrDefault(a => Http.Date(a, "ActivityTime") == Http.Date(body, "ActivityTime")
                    && Http.Str(a, "Game") == Http.Str(body, "Game")
                    && decimal.Parse(Http.Str(a, "Amount") ?? "0", CultureInfo.InvariantCulture) == decimal.Parse(Http.Str(body, "Amount") ?? "0", CultureInfo.InvariantCulture));
                if (match is null)
                {
                    return Http.Fail(404, "No such activity");
                }
                account.Activity.Remove(match);
                return Results.Ok();
            });
        });

        app.MapGet("api/v2/BudgetActivity/MonthlyBudget", (HttpContext c, string? monthlyBudgetDate) => store.Authed(c, account =>
            account.MonthlyBudgets.TryGetValue(Month(Http.Date(monthlyBudgetDate) ?? DateTime.Now), out var budget)
                ? Http.Json(budget.DeepClone())
                : Http.Fail(404, "No budget set for this month")));

        app.MapPost("api/v2/BudgetActivity/MonthlyBudget", async (HttpContext c) =>
        {
            var body = await Http.Body(c.Request);
            return store.Authed(c, account =>
            {
                if (Http.Date(body, "TimePeriod") is not { } period)
                {
                    return Http.Invalid("TimePeriod", "The budget needs a month.");
                }
                account.MonthlyBudgets[Month(period)] = (JsonObject)body!.DeepClone();
                return Results.Ok();
            });
        });

        app.MapGet("api/v2/GamblingTool", (HttpContext c) => store.Authed(c, account =>
            Http.Json(new JsonArray(account.ToolUsage.Select(u => (JsonNode)u.DeepClone()).ToArray()))));

        app.MapPost("api/v2/GamblingTool", async (HttpContext c) =>
        {
            var body = await Http.Body(c.Request);
            return store.Authed(c, account =>
            {
                if (Http.Date(body, "UsedOn") is null)
                {
                    return Http.Invalid("UsedOn", "The usage needs a time.");
                }
                account.ToolUsage.Add((JsonObject)body!.DeepClone());
                return Results.Ok();
            });
        });
    }

    private static string Month(DateTime date) => date.ToString("yyyy-MM", CultureInfo.InvariantCulture);

    /// <summary>The second chance draw of the ticket's game.</summary>
    private static JsonNode? DrawFor(Store store, JsonObject ticket) =>
        store.Read("secondchance.json")?["Draws"]?.AsArray().FirstOrDefault(d => Http.Int(d, "GameNumber") == Http.Int(ticket, "GameId"));

    private static JsonObject Enter(Store store, Account account, JsonNode? request)
    {
        var barcode = Http.Str(request, "BarCode") ?? string.Empty;
        if (!store.Tickets.TryGetValue(barcode, out var ticket))
        {
            return Answer(TicketUnknown, "Ticket not found", "We could not find this ticket.");
        }
        if (!Http.Bool(ticket, "SupportSecondChance"))
        {
            return Answer(GameUnknown, "Not a second chance game", "This ticket's game has no second chance draw.");
        }
        if (DrawFor(store, ticket) is not { } draw)
        {
            return Answer(DrawNoMatching, "No draw", "There is no second chance draw for this game right now.");
        }
        if (Http.Date(draw, "EndDate") is { } end && end < DateTime.Now)
        {
            return Answer(GameClosed, "Entries closed", "Entries for this draw have closed.");
        }
        if (store.Entrants.TryGetValue(barcode, out var entrant))
        {
            return entrant == account.Email
                ? Answer(TicketDupeSelf, "Already entered", "You have already entered this ticket.")
                : Answer(TicketDupeOther, "Already entered", "This ticket has already been entered by another player.");
        }
        var code = Http.Str(ticket, "ConfirmCode");
        if (code is not null && Http.Str(request, "ConfirmCode") != code)
        {
            return Answer(EntryCodeRequired, "Code needed",
                string.IsNullOrEmpty(Http.Str(request, "ConfirmCode")) ? "Enter the code printed on the ticket." : "That code does not match the ticket.");
        }

        store.Entrants[barcode] = account.Email;
        var count = Math.Max(1, Http.Int(ticket, "SecondChanceEntries"));
        var entry = new JsonObject
        {
            ["GameName"] = Http.Str(draw, "GameName"),
            ["GameNumber"] = Http.Int(draw, "GameNumber"),
            ["EntryCount"] = count,
            ["DrawDate"] = draw["DrawDate"]?.DeepClone(),
            ["EndDate"] = draw["EndDate"]?.DeepClone(),
            ["EnteredOn"] = Http.Now()
        };
        account.Entries.Add(entry);
        foreach (var scan in account.Scans.Where(s => Http.Str(s, "BarCode") == barcode))
        {
            scan["IsEnteredSecondChance"] = true;
        }
        var answer = Answer(EnteredOk, "You're entered", $"{count} {(count == 1 ? "entry" : "entries")} added to the draw.");
        answer["BarCode"] = barcode;
        answer["GameName"] = entry["GameName"]?.DeepClone();
        answer["GameNumber"] = entry["GameNumber"]?.DeepClone();
        answer["EntryCount"] = count;
        answer["Prize"] = draw["PrizeValue"]?.DeepClone();
        answer["DrawDate"] = entry["DrawDate"]?.DeepClone();
        answer["EndDate"] = entry["EndDate"]?.DeepClone();
        return answer;
    }

    private static JsonObject Answer(int code, string title, string text) =>
        new() { ["ResponseCode"] = code, ["ResponseTitle"] = title, ["ResponseText"] = text };
}
