// Part of the stand-in for the app's servers: the CDN and asset hosts (every file under data/files at the root
// of the address; "name.gz" is the same file sent gzip-encoded; Configuration.json points the back office and
// game URLs back at this address), the draw game results worked out from data/draws.json, and the retailer
// back office (detailed retailer list, retailer updates with their photos).
using System.Globalization;
using System.IO.Compression;
using System.Text;
using System.Text.Json.Nodes;

namespace StubServer;

internal static class Content
{
    private const string ResultsFile = "DrawGameResults.json";
    private static readonly CultureInfo Us = CultureInfo.GetCultureInfo("en-US");
    private static readonly string[] PhotoSlots = ["Approaching", "StoreFront", "Interior1", "Interior2"];
    private static readonly string[] Days = ["Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday"];

    // data/draws.json keys each game by the short name the app asks the draws API for (DrawGameConfigItem's *ApiName).
    private static readonly Dictionary<string, string> ApiNames = new(StringComparer.OrdinalIgnoreCase)
    {
        ["pick4"] = "p4", ["powerball"] = "pb", ["megamillions"] = "mm", ["megabucks"] = "mb",
        ["luckylines"] = "ll", ["winforlife"] = "wf", ["cashpop"] = "cp"
    };

    public static void Map(WebApplication app, Store store)
    {
        app.MapGet("{file}", (HttpContext c, string file) =>
        {
            var gzip = file.EndsWith(".gz", StringComparison.OrdinalIgnoreCase);
            var name = gzip ? file[..^3] : file;
            var text = name.Equals(ResultsFile, StringComparison.OrdinalIgnoreCase)
                ? DrawResults(store).ToJsonString(Http.Plain)
                : store.ReadText(Path.Combine("files", Path.GetFileName(name)), Http.Base(c.Request));
            if (text is null)
            {
                return Http.Fail(404, "No such file");
            }
            var type = name.EndsWith(".html", StringComparison.OrdinalIgnoreCase) ? "text/html" : "application/json";
            if (!gzip)
            {
                return Results.Text(text, type);
            }
            using var packed = new MemoryStream();
            using (var zip = new GZipStream(packed, CompressionLevel.Fastest))
            {
                zip.Write(Encoding.UTF8.GetBytes(text));
            }
            c.Response.Headers.ContentEncoding = "gzip";
            return Results.Bytes(packed.ToArray(), type);
        });

        // Past results of one game (PastResultsModel), newest first.
        app.MapGet("api/v1/Draws/{game}", (string game, string? startDate, string? endDate) =>
        {
            if (Draws(store, game) is not { } draws)
            {
                return Http.Fail(404, "No such game");
            }
            var from = Http.Date(startDate) ?? DateTime.MinValue;
            var to = Http.Date(endDate)?.Date.AddDays(1) ?? DateTime.Now;
            var past = draws.Where(d => d["WinningNumbers"] is not null && Http.Date(d, "DrawDateTime") is { } t && t >= from && t < to)
                            .OrderByDescending(d => Http.Date(d, "DrawDateTime"));
            return Http.Json(new JsonObject { ["Draws"] = new JsonArray(past.Select(d => d.DeepClone()).ToArray()) });
        });

        // The open draw and the last closed draw of one game (DrawGameApiResponse).
        app.MapGet("api/v1/Draws/{game}/Current", (string game) =>
        {
            if (Draws(store, game) is not { } draws)
            {
                return Http.Fail(404, "No such game");
            }
            var (open, closed) = OpenAndClosed(draws);
            if (closed?.DeepClone() is JsonObject final)
            {
                final["DrawIsFinal"] = true;
                closed = final;
            }
            return Http.Json(new JsonObject { ["OpenDraw"] = open?.DeepClone(), ["ClosedDraw"] = closed?.DeepClone() });
        });

        app.MapGet("api/v1/Retailers/DetailedList", (HttpContext c) =>
        {
            var retailers = store.Read(Path.Combine("files", "AllRetailersV3.json"), Http.Base(c.Request))!["Retailers"]!.AsArray();
            lock (store.Gate)
            {
                return Http.Json(new JsonArray(retailers.Select(r => (JsonNode)BackOfficeRetailer(store, r!)).ToArray()));
            }
        });

        app.MapPut("api/v2/UserRetailer", async (HttpContext c) =>
        {
            var body = await Http.Body(c.Request);
            var server = Http.Base(c.Request);
            var known = store.Read(Path.Combine("files", "AllRetailersV3.json"))!["Retailers"]!.AsArray()
                             .Any(r => Http.Int(r, "RetailerNumber") == Http.Int(body, "RetailerNumber"));
            return store.Authed(c, account =>
            {
                var number = Http.Int(body, "RetailerNumber");
                if (!known)
                {
                    return Http.Fail(404, "No retailer with this number");
                }
                var update = new JsonObject { ["RetailerNumber"] = number };
                foreach (var field in new[] { "Latitude", "Longitude", "Website", "UpdatedStatus" }.Concat(Days.Select(d => d + "Hours")))
                {
                    update[field] = body?[field]?.DeepClone();
                }
                foreach (var slot in PhotoSlots)
                {
                    var data = Http.Str(body, slot + "ImageData");
                    if (string.IsNullOrWhiteSpace(data))
                    {
                        update[slot + "ImageUrl"] = Http.Str(body, slot + "ImageUrl");
                        continue;
                    }
                    try
                    {
                        store.RetailerImages[$"{number}/{slot}"] = Convert.FromBase64String(data);
                    }
                    catch (FormatException)
                    {
                        return Http.Invalid(slot + "ImageData", "The photo is not base64.");
                    }
                    update[slot + "ImageUrl"] = $"{server}/retailer-images/{number}/{slot}";
                }
                store.RetailerUpdates[number] = update;
                return Http.Json(update.DeepClone());
            });
        });

        app.MapGet("retailer-images/{number:int}/{slot}", (int number, string slot) =>
        {
            lock (store.Gate)
            {
                return store.RetailerImages.TryGetValue($"{number}/{slot}", out var bytes)
                    ? Results.Bytes(bytes, "image/jpeg")
                    : Http.Fail(404, "No such photo");
            }
        });
    }

    private static JsonArray? Draws(Store store, string game) =>
        store.Read("draws.json")?[game.ToLowerInvariant()]?.AsArray();

    /// <summary>The next draw still to come (no numbers yet) and the latest draw with numbers.</summary>
    private static (JsonNode? open, JsonNode? closed) OpenAndClosed(JsonArray draws)
    {
        var byDate = draws.OrderBy(d => Http.Date(d, "DrawDateTime")).ToList();
        return (byDate.FirstOrDefault(d => d!["WinningNumbers"] is null && Http.Date(d, "DrawDateTime") > DateTime.Now),
                byDate.LastOrDefault(d => d!["WinningNumbers"] is not null));
    }

    /// <summary>The latest result of every visible draw game, worded for the results cards (DrawGameResults).</summary>
    private static JsonObject DrawResults(Store store)
    {
        var results = new JsonArray();
        foreach (var game in store.Read(Path.Combine("files", "DrawGameConfig.json"))!["GamesList"]!.AsArray())
        {
            var name = Http.Str(game, "Name")!;
            if (!Http.Bool(game, "IsVisible") || Draws(store, ApiNames.GetValueOrDefault(name, name)) is not { } draws)
            {
                continue;
            }
            var (open, closed) = OpenAndClosed(draws);
            if (closed is null)
            {
                continue;
            }
            var numbers = closed["WinningNumbers"]!.AsArray().Select(n => (int)n!).ToList();
            var special = Http.Bool(game, "HasSpecialNumber") && numbers.Count > 1;
            var multiplier = Http.Int(closed, "Multiplier");
            // The cards show the next draw's date and time (the app's NextDrawText), the last one when none is set.
            var drawn = Http.Date(open, "DrawDateTime") ?? Http.Date(closed, "DrawDateTime")!.Value;
            var jackpot = decimal.Parse(Http.Str(open, "EstimatedJackpot") ?? "0", CultureInfo.InvariantCulture);
            results.Add(new JsonObject
            {
                ["Name"] = name,
                ["ResultsTitle"] = $"{Http.Str(game, "DisplayName")} results",
                ["WinningNumbers"] = string.Join(" ", numbers.Take(special ? numbers.Count - 1 : numbers.Count).Select(n => n.ToString("D2", Us))),
                ["HasSpecialNumber"] = special,
                ["SpecialNumber"] = special ? numbers[^1] : 0,
                ["HasMultiplier"] = Http.Bool(game, "HasMultiplier") && multiplier > 0,
                ["Multiplier"] = multiplier > 0 ? $"{multiplier}x" : null,
                ["JackpotAmount"] = jackpot <= 0 ? null
                    : jackpot >= 1_000_000 ? $"${jackpot / 1_000_000:0.#} Million" : jackpot.ToString("C0", Us),
                ["DrawDateText"] = drawn.ToString("ddd, MMM d", Us),
                ["DrawTimeText"] = drawn.ToString("h:mm tt", Us),
                ["CurrentResultDrawTime"] = Http.Str(open, "DrawDateTime"),
                ["DrawNumber"] = Http.Str(closed, "DrawNumber")
            });
        }
        return new JsonObject { ["GameResults"] = results };
    }

    /// <summary>One retailer as the back office lists it (EditRetailerModel), with any update waiting to be published.</summary>
    private static JsonObject BackOfficeRetailer(Store store, JsonNode retailer)
    {
        var number = Http.Int(retailer, "RetailerNumber");
        var current = new JsonObject
        {
            ["Name"] = Http.Str(retailer, "RetailerName"),
            ["Address"] = Http.Str(retailer, "StreetAddress"),
            ["City"] = Http.Str(retailer, "City"),
            ["Phone"] = Http.Str(retailer, "Phone"),
            ["HasNewVlt"] = Http.Bool(retailer, "HasNewVLT"),
            ["HasPss"] = Http.Bool(retailer, "HasPSS"),
            ["Latitude"] = retailer["Latitude"]?.DeepClone(),
            ["Longitude"] = retailer["Longitude"]?.DeepClone(),
            ["SellsTraditional"] = Http.Bool(retailer, "SellsTraditional"),
            ["SellsVideo"] = Http.Bool(retailer, "SellsVideo"),
            ["Website"] = Http.Str(retailer, "Website")
        };
        foreach (var day in Days)
        {
            current[day + "Hours"] = Http.Str(retailer, day + "Hours");
        }
        // RetailerImage.ImageType numbers the four photos 0-3 in PhotoSlots order.
        for (var slot = 0; slot < PhotoSlots.Length; slot++)
        {
            current[PhotoSlots[slot] + "ImageUrl"] = (retailer["ImageUrls"] as JsonArray)?
                .FirstOrDefault(i => Http.Int(i, "ImageType") == slot) is { } image ? Http.Str(image, "ImageUrl") : null;
        }
        var pending = store.RetailerUpdates.TryGetValue(number, out var update);
        return new JsonObject
        {
            ["RetailerNumber"] = number,
            ["PublishedState"] = pending ? "ChangesPending" : "Published",
            ["CurrentRetailerData"] = current,
            ["NewRetailerData"] = pending ? update!.DeepClone() : null
        };
    }
}
