// Part of the stand-in for the app's servers: the lottery API's account and identity endpoints
// (api/v2/Account/..., usertypes, tokens with expiry and refresh, legacy-account migration, KYC) and the
// per-player settings and favourites. Mail the real service would send goes to the store's outbox.
using System.Globalization;
using System.Security.Cryptography;
using System.Text.Json.Nodes;

namespace StubServer;

internal static class Accounts
{
    // Enum values as the app numbers them (SendVerifyEmailResponse, KycDocumentState, KycVerifyResult).
    private const int MailSent = 0, AlreadyVerified = 1;
    private const int DocumentPendingReview = 6;
    private const int KycPassed = 0, KycTooYoung = 1, KycTooManyAttempts = 2, KycInvalidAddress = 3, KycRejected = 4, KycAlreadyVerified = 6;
    private const int MaxWrongCodes = 5, MaxKycFailures = 3;
    private static readonly string[] NotProfileFields = ["NewPassword", "Password", "ApplicationType", "Email"];

    public static void Map(WebApplication app, Store store)
    {
        app.MapPost("api/v2/Account/Login", async (HttpContext c) =>
        {
            var body = await Http.Body(c.Request);
            lock (store.Gate)
            {
                if (!store.Accounts.TryGetValue(Http.Str(body, "Email") ?? string.Empty, out var account))
                {
                    return Http.Fail(404, "No account with this e-mail");
                }
                if (account.Password is null || account.Password != Http.Str(body, "Password"))
                {
                    return Http.Invalid("Password", "The password is not correct.");
                }
                return Http.Json(SignIn(store, account));
            }
        });

        app.MapPost("api/v2/Account/Register", async (HttpContext c) =>
        {
            var body = Http.Object(await Http.Body(c.Request));
            var email = Http.Str(body, "Email");
            var password = Http.Str(body, "NewPassword");
            if (string.IsNullOrWhiteSpace(email) || !email.Contains('@'))
            {
                return Http.Invalid("Email", "A valid e-mail address is required.");
            }
            if (string.IsNullOrWhiteSpace(password))
            {
                return Http.Invalid("NewPassword", "A password is required.");
            }
            lock (store.Gate)
            {
                if (store.Accounts.ContainsKey(email))
                {
                    return Http.Fail(409, "An account with this e-mail already exists");
                }
                var profile = new JsonObject(Http.Options) { ["Email"] = email, ["EmailVerified"] = false };
                Merge(profile, body);
                var account = new Account { Profile = profile, Password = password, Types = new JsonObject(Http.Options) { ["LotteryDb"] = true } };
                store.Accounts[email] = account;
                MailVerificationLink(store, account, Http.Base(c.Request));
                return Http.Json(SignIn(store, account));
            }
        });

        app.MapPost("api/v2/Account/RefreshToken", async (HttpContext c) =>
        {
            var body = await Http.Body(c.Request);
            lock (store.Gate)
            {
                var token = Http.Str(body, "RefreshToken") ?? string.Empty;
                if (!store.RefreshTokens.TryGetValue(token, out var session) || session.Expires <= DateTime.UtcNow)
                {
                    return Results.Unauthorized();
                }
                return Http.Json(UserJson(store, session.Account, NewAccessToken(store, session.Account), token));
            }
        });

        app.MapGet("api/v2/account/usertypes", (string? email) =>
        {
            lock (store.Gate)
            {
                var known = store.Accounts.TryGetValue(email ?? string.Empty, out var account);
                var answer = new JsonObject { ["EmailAvailable"] = !known };
                foreach (var type in new[] { "LotteryDb", "SecondChance", "Scoreboard", "SecondChanceMigrated", "NeedToAdb2cMigrate" })
                {
                    answer[type] = known && Http.Bool(account!.Types, type);
                }
                return Http.Json(answer);
            }
        });

        app.MapPost("api/v2/Account/ForgotPasswordSendEmail", async (HttpContext c) =>
        {
            var body = await Http.Body(c.Request);
            lock (store.Gate)
            {
                if (!store.Accounts.TryGetValue(Http.Str(body, "Email") ?? string.Empty, out var account))
                {
                    return Http.Fail(404, "No account with this e-mail");
                }
                store.Send(account.Email, "Reset your password", "A password reset was asked for this account.");
                return Results.Ok();
            }
        });

        app.MapPost("api/v2/Account/SendVerificationEmail", (HttpContext c) => store.Authed(c, account =>
        {
            if (Http.Bool(account.Profile, "EmailVerified"))
            {
                return Http.Json(new JsonObject { ["Response"] = AlreadyVerified });
            }
            MailVerificationLink(store, account, Http.Base(c.Request));
            return Http.Json(new JsonObject { ["Response"] = MailSent });
        }));

        // The link in the verification mail.
        app.MapGet("api/v2/Account/VerifyEmail", (string? code) =>
        {
            lock (store.Gate)
            {
                var account = store.Accounts.Values.FirstOrDefault(a => code != null && a.MailedCode == code);
                if (account is null)
                {
                    return Http.Fail(404, "This link is not valid");
                }
                account.Profile["EmailVerified"] = true;
                account.MailedCode = null;
                return Results.Text("Your e-mail address is verified. You can go back to the app.");
            }
        });

        app.MapPost("api/v2/Account/UserMigrateEmailVerification", async (HttpContext c) =>
        {
            var body = await Http.Body(c.Request);
            lock (store.Gate)
            {
                if (!store.Accounts.TryGetValue(Http.Str(body, "Email") ?? string.Empty, out var account))
                {
                    return Http.Fail(404, "No account with this e-mail");
                }
                if (account.Password is not null)
                {
                    return Http.Json(new JsonObject { ["Response"] = AlreadyVerified });
                }
                account.MailedCode = RandomNumberGenerator.GetInt32(100000, 1000000).ToString(CultureInfo.InvariantCulture);
                account.WrongCodes = 0;
                store.Send(account.Email, "Your verification code", $"Your code is {account.MailedCode}.");
                return Http.Json(new JsonObject { ["Response"] = MailSent });
            }
        });

        app.MapPost("api/v2/Account/VerifyEmailCode", async (HttpContext c) =>
        {
            var body = await Http.Body(c.Request);
            lock (store.Gate)
            {
                if (!store.Accounts.TryGetValue(Http.Str(body, "Email") ?? string.Empty, out var account))
                {
                    return Http.Fail(404, "No account with this e-mail");
                }
                if (account.WrongCodes >= MaxWrongCodes)
                {
                    return Http.Fail(429, "Too many wrong codes, ask for a new one");
                }
                if (account.MailedCode is null || Http.Str(body, "Code") != account.MailedCode)
                {
                    account.WrongCodes++;
                    return Http.Json(new JsonObject { ["Response"] = 1, ["TempAuthCode"] = null });
                }
                account.MailedCode = null;
                account.Profile["EmailVerified"] = true;
                var tempAuthCode = Store.NewToken();
                store.MigrateCodes[tempAuthCode] = new Session(account, DateTime.UtcNow.AddMinutes(30));
                return Http.Json(new JsonObject { ["Response"] = 0, ["TempAuthCode"] = tempAuthCode });
            }
        });

        app.MapPost("api/v2/Account/MigrateUser", async (HttpContext c) =>
        {
            var body = await Http.Body(c.Request);
            lock (store.Gate)
            {
                if (!store.MigrateCodes.TryGetValue(c.Request.Headers["Access"].ToString(), out var session) || session.Expires <= DateTime.UtcNow)
                {
                    return Results.Unauthorized();
                }
                var account = session.Account;
                if (account.Password is not null)
                {
                    return Http.Fail(409, "This account has already been moved");
                }
                if (string.IsNullOrWhiteSpace(Http.Str(body, "NewPassword")))
                {
                    return Http.Invalid("NewPassword", "A password is required.");
                }
                account.Password = Http.Str(body, "NewPassword");
                account.Types["LotteryDb"] = true;
                store.MigrateCodes.Remove(c.Request.Headers["Access"].ToString());
                return Http.Json(SignIn(store, account));
            }
        });

        app.MapPost("api/v2/Account/ChangePassword", async (HttpContext c) =>
        {
            var body = await Http.Body(c.Request);
            return store.Authed(c, account =>
            {
                if (string.IsNullOrWhiteSpace(Http.Str(body, "NewPassword")))
                {
                    return Http.Invalid("NewPassword", "A password is required.");
                }
                account.Password = Http.Str(body, "NewPassword");
                return Results.Ok();
            });
        });

        app.MapGet("api/v2/Account", (HttpContext c) => store.Authed(c, account => Http.Json(UserJson(store, account))));

        app.MapDelete("api/v2/Account", (HttpContext c) => store.Authed(c, account =>
        {
            store.Send(account.Email, "Confirm deleting your account", "Reply to this mail to confirm that your account should be deleted.");
            return Results.Ok();
        }));

        foreach (var path in new[] { "api/v2/Account/LiteUser", "api/v2/Account/FullUser" })
        {
            app.MapPut(path, async (HttpContext c) =>
            {
                var body = Http.Object(await Http.Body(c.Request));
                return store.Authed(c, account =>
                {
                    Merge(account.Profile, body);
                    return Http.Json(UserJson(store, account));
                });
            });
        }

        app.MapPut("api/v2/Account/AcceptTerms", async (HttpContext c) =>
        {
            var body = await Http.Body(c.Request);
            return store.Authed(c, account =>
            {
                account.Profile["AcceptedSecondChanceTerms"] = Http.Bool(body, "Accepted");
                return Http.Json(UserJson(store, account));
            });
        });

        app.MapGet("api/v2/Account/ProfilePhoto", (HttpContext c) => store.Authed(c, account =>
            account.Photo is null ? Http.Fail(404, "No profile photo") : Http.Json(new JsonObject { ["Image"] = account.Photo })));

        app.MapPost("api/v2/Account/ProfilePhoto", async (HttpContext c) =>
        {
            var body = await Http.Body(c.Request);
            return store.Authed(c, account =>
            {
                if (!IsBase64(Http.Str(body, "ImageData")))
                {
                    return Http.Invalid("ImageData", "The image is missing or not base64.");
                }
                account.Photo = Http.Str(body, "ImageData");
                return Results.Ok();
            });
        });

        app.MapGet("api/v2/Account/KYC/Documents", (HttpContext c) => store.Authed(c, account =>
            Http.Json(new JsonArray(account.KycDocuments.Select(d => (JsonNode)d.DeepClone()).ToArray()))));

        app.MapPost("api/v2/Account/KYC/Documents", async (HttpContext c) =>
        {
            var body = await Http.Body(c.Request);
            return store.Authed(c, account =>
            {
                if (!IsBase64(Http.Str(body, "ImageData")))
                {
                    return Http.Invalid("ImageData", "The image is missing or not base64.");
                }
                account.KycDocuments.Add(new JsonObject
                {
                    ["DocType"] = Http.Str(body, "DocType"),
                    ["IsFront"] = Http.Bool(body, "IsFront"),
                    ["KycDocumentState"] = DocumentPendingReview,
                    ["LastUpdatedOn"] = Http.Now()
                });
                return Results.Ok();
            });
        });

        app.MapPost("api/v2/Account/KYC/Verify", (HttpContext c) => store.Authed(c, account =>
            Http.Json(new JsonObject { ["KycVerifyResult"] = VerifyIdentity(account), ["KycVerifyDate"] = account.Profile["KycVerifiedDate"]?.DeepClone() })));

        app.MapGet("api/v2/Settings", (HttpContext c) => store.Authed(c, account =>
            account.Settings is null ? Http.Fail(404, "No settings saved") : Http.Json(account.Settings)));

        app.MapPost("api/v2/Settings", async (HttpContext c) =>
        {
            var body = await Http.Body(c.Request);
            return store.Authed(c, account =>
            {
                account.Settings = body;
                return Results.Ok();
            });
        });

        app.MapGet("api/v2/Favorites/Games", (HttpContext c) => store.Authed(c, account => Http.Json(account.Favorites)));

        app.MapPost("api/v2/Favorites/Games", async (HttpContext c) =>
        {
            var body = await Http.Body(c.Request);
            return store.Authed(c, account =>
            {
                if (body is not JsonArray)
                {
                    return Http.Invalid("Favorites", "A list of games is expected.");
                }
                account.Favorites = body;
                return Results.Ok();
            });
        });
    }

    /// <summary>Gives the account a new access and refresh token and answers with the user and both tokens.</summary>
    private static JsonObject SignIn(Store store, Account account)
    {
        var refresh = Store.NewToken();
        store.RefreshTokens[refresh] = new Session(account, DateTime.UtcNow + Store.RefreshLifetime);
        return UserJson(store, account, NewAccessToken(store, account), refresh);
    }

    private static string NewAccessToken(Store store, Account account)
    {
        var token = Store.NewToken();
        store.AccessTokens[token] = new Session(account, DateTime.UtcNow + store.TokenLifetime);
        return token;
    }

    private static JsonObject UserJson(Store store, Account account, string? accessToken = null, string? refreshToken = null)
    {
        var user = (JsonObject)account.Profile.DeepClone();
        user["AkamaiAccountId"] = account.Id.ToString();
        if (accessToken is not null)
        {
            user["AkamaiAccessToken"] = accessToken;
            user["AkamaiRefreshToken"] = refreshToken;
            user["AkamaiExpires"] = (int)store.TokenLifetime.TotalSeconds;
        }
        return user;
    }

    private static void Merge(JsonObject profile, JsonObject changes)
    {
        foreach (var (key, value) in changes)
        {
            if (!NotProfileFields.Contains(key, StringComparer.OrdinalIgnoreCase))
            {
                profile[key] = value?.DeepClone();
            }
        }
    }

    private static void MailVerificationLink(Store store, Account account, string server)
    {
        account.MailedCode = Store.NewToken();
        store.Send(account.Email, "Verify your e-mail address", $"Open {server}/api/v2/Account/VerifyEmail?code={account.MailedCode}");
    }

    private static bool IsBase64(string? text) =>
        !string.IsNullOrWhiteSpace(text) && Convert.TryFromBase64String(text, new byte[text.Length], out _);

    /// <summary>The identity check: an adult with a name and a full home address passes.</summary>
    private static int VerifyIdentity(Account account)
    {
        var profile = account.Profile;
        if (Http.Str(profile, "KycVerifiedDate") is not null)
        {
            return KycAlreadyVerified;
        }
        if (account.FailedKycChecks >= MaxKycFailures)
        {
            return KycTooManyAttempts;
        }
        var birth = Http.Date(profile, "BirthDate");
        var address = profile["HomeAddress"];
        var result =
            birth is null || birth.Value.AddYears(18) > DateTime.Today ? KycTooYoung
            : new[] { "Street1", "City", "State" }.Any(f => string.IsNullOrWhiteSpace(Http.Str(address, f)))
              || string.IsNullOrWhiteSpace(Http.Str(address, "Zipcode") ?? Http.Str(address, "Zip")) ? KycInvalidAddress
            : string.IsNullOrWhiteSpace(Http.Str(profile, "FirstName")) || string.IsNullOrWhiteSpace(Http.Str(profile, "LastName")) ? KycRejected
            : KycPassed;
        if (result == KycPassed)
        {
            profile["KycVerifiedDate"] = Http.Now();
        }
        else
        {
            account.FailedKycChecks++;
        }
        return result;
    }
}
