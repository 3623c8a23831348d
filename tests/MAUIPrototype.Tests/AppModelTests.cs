// Issue 6 (part A): the account rules and models the sign-up, profile and request-queue jobs rest on,
// driven through the app's own code.
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.ApiService;
using MAUIPrototype.Model.AuthModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.SecondChanceModels;
using MAUIPrototype.Services;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MAUIPrototype.Tests;

public class AppModelTests
{
    // The validators need none of the services; the constructor reads any stored sign-up, so it gets the in-memory store.
    private static readonly IAkamaiAuthService AuthService = new AkamaiAuthService(null!, null!, null!, null!, new PropertyStore());

    [Theory]
    [InlineData("Abcdefg1", true)]           // upper, lower, digit
    [InlineData("abcdef1!", true)]           // lower, digit, special
    [InlineData("Abcde1!", false)]           // 7 characters
    [InlineData("Abcdefghij1234567890x", false)] // 21 characters
    [InlineData("abcdefg1", false)]          // only two character types
    [InlineData("Abcdefg 1", false)]         // a space is not an allowed character
    [InlineData("   ", false)]
    public void Password_needs_8_to_20_allowed_characters_of_3_types(string password, bool valid)
    {
        Assert.Equal(valid, PasswordValidationHelper.IsValid(password).IsValid);
    }

    [Fact]
    public void Password_confirmation_is_compared_only_for_a_valid_password()
    {
        Assert.Equal((true, (string?)null, false), PasswordValidationHelper.ArePasswordsValid("Abcdefg1", "Abcdefg2"));
        Assert.Equal((true, (string?)null, true), PasswordValidationHelper.ArePasswordsValid("Abcdefg1", "Abcdefg1"));
        var (isValid, error, matches) = PasswordValidationHelper.ArePasswordsValid("short", "short");
        Assert.False(isValid);
        Assert.False(matches);
        Assert.Contains("at least 8", error);
    }

    [Theory]
    [InlineData("player@example.com", true)]
    [InlineData("first.last@mail.example.org", true)]
    [InlineData("player@", false)]
    [InlineData("player.example.com", false)]
    [InlineData("", false)]
    public void Email_must_have_a_user_and_a_domain(string email, bool valid)
    {
        Assert.Equal(valid, EmailHelper.IsEmailValid(email));
    }

    [Fact]
    public void Profile_fields_are_checked_for_length_and_characters()
    {
        Assert.True(AuthService.IsDisplayNameValid("Twelve Chars").isValid);
        Assert.False(AuthService.IsDisplayNameValid("Thirteen char").isValid);
        Assert.Equal("Display name is required", AuthService.IsDisplayNameValid("").errorMessage);

        Assert.True(AuthService.IsFirstNameValid("Mary-Ann O'Neil").isValid);
        Assert.Equal("First name contains invalid characters", AuthService.IsFirstNameValid("Mary<script>").errorMessage);

        Assert.True(AuthService.IsPhoneNumberValid("5035551234").isValid);
        Assert.False(AuthService.IsPhoneNumberValid("503555123x").isValid);
        Assert.False(AuthService.IsPhoneNumberValid("503-555-1234").isValid);

        // Street 2 may be left empty, street 1 may not.
        Assert.True(AuthService.IsAddressStreet2Valid("").isValid);
        Assert.False(AuthService.IsAddressStreet1Valid("").isValid);
        Assert.False(AuthService.IsAddressCityValid(new string('a', 51)).isValid);
    }

    [Theory]
    [InlineData("97201", true, "")]
    [InlineData("97201-1234", true, "")]
    [InlineData("9720", false, "Please enter a valid US zip code")]
    [InlineData("97201-12", false, "Please enter a valid US zip code")]
    [InlineData("9720A", false, "Please enter a valid US zip code")]
    [InlineData("", false, "Zip code is required.")]
    public void Zip_must_be_a_us_zip(string zip, bool valid, string message)
    {
        Assert.Equal((valid, message), AuthService.IsZipValid(zip));
        Assert.Equal(valid, UserModel.IsValidZipcode(zip));
    }

    [Theory]
    [InlineData("PO Box 123", true)]
    [InlineData("P.O. Box 77", true)]
    [InlineData("123 Main St", false)]
    [InlineData("55 Boxwood Ave", false)]
    public void Home_address_may_not_be_a_po_box(string street, bool isPoBox)
    {
        Assert.Equal(isPoBox, AddressHelper.ContainsPOBox(street));
    }

    [Fact]
    public async Task Sign_up_errors_from_the_server_reach_the_player_as_text()
    {
        using var server = StubServer.Server.Start();
        var store = new PropertyStore();
        store.PersistToProperties("ORL_ApiBase", server.BaseUrl);
        var logger = new ListLogger();
        var apiServiceType = typeof(AccountService).Assembly.GetType("MAUIPrototype.Services.ApiService", throwOnError: true)!;
        var api = (IApiService)Activator.CreateInstance(apiServiceType, logger, new Online(), store, null)!;
        var accounts = new AccountService(logger, store, null!, api);

        // A model-validation body is flattened to "field: message".
        var invalid = await accounts.RegisterNewLiteUserAsync(SignUp("not-an-address"));
        Assert.False(invalid.Succeeded);
        Assert.Equal(HttpStatusCode.BadRequest, invalid.StatusCode);
        Assert.Equal("Email: A valid e-mail address is required.", invalid.ErrorText);

        // Any other error body is shown as it came.
        var taken = await accounts.RegisterNewLiteUserAsync(SignUp("pat.player@mail.example"));
        Assert.Equal(HttpStatusCode.Conflict, taken.StatusCode);
        Assert.Equal("An account with this e-mail already exists", taken.ErrorText);
    }

    private static RegisterNewUserRequest SignUp(string email) => new()
    {
        Email = email,
        Name = "Sunny",
        NewPassword = "Abcdefg1",
        Zipcode = "97201",
        Birthdate = new DateTime(1990, 1, 1),
        ApplicationType = MAUIPrototype.Enums.ApplicationType.Mobile
    };

    [Fact]
    public void Phone_is_cleaned_to_its_digits()
    {
        Assert.Equal("5035551234", UserModel.CleanPhone("(503) 555-1234"));
        Assert.Null(UserModel.CleanPhone(null));
    }

    [Fact]
    public void Lite_request_leaves_out_second_chance_details_and_full_request_carries_them()
    {
        var user = RegisteredUser();

        var lite = JObject.Parse(JsonConvert.SerializeObject(user.ToLiteUserRequest()));
        var full = JObject.Parse(JsonConvert.SerializeObject(user.ToFullUserRequest()));

        Assert.Equal("Sunny", (string?)lite["Name"]);
        Assert.Equal("97201", (string?)lite["Zipcode"]);
        Assert.Equal("Mobile", (string?)lite["ApplicationType"]);
        Assert.Null(lite["FirstName"]);
        Assert.Null(lite["HomeAddress"]);
        Assert.Null(lite["AkamaiAccessToken"]);

        Assert.Equal("Mary", (string?)full["FirstName"]);
        Assert.Equal("1 Main St", (string?)full["HomeAddress"]?["Street1"]);
        Assert.Equal("Sunny", (string?)full["Name"]);
        Assert.Null(full["AkamaiRefreshToken"]);
    }

    [Fact]
    public void Second_chance_registration_is_copied_into_the_account()
    {
        var user = new UserModel { Name = "Sunny", Zipcode = "00000" };
        var home = new SecondChanceAddress { Street1 = "1 Main St", City = "Salem", State = "OR", Zip = "97301" };
        user.UpdateWithSecondChanceRegistration(new SecondChanceRegistrationInProcess
        {
            PersonalInfo = new SecondChancePersonalInfo { FirstName = "Mary", LastName = "Major", Birthdate = new DateTime(1980, 5, 4), Phone = "(503) 555-1234" },
            HomeAddress = home,
            MailingAddress = home,
            AddressesAreSame = true,
            AgreedTerms = true,
            JoinMailingList = true
        });

        Assert.Equal(("Mary", "Major", "5035551234"), (user.FirstName, user.LastName, user.MobilePhoneNumber));
        Assert.Equal(new DateTime(1980, 5, 4), user.BirthDate);
        Assert.Equal("97301", user.Zipcode);
        Assert.Equal("Salem", user.HomeAddress.City);
        Assert.Equal(user.HomeAddress, user.MailingAddress);
        Assert.True(user.HomeAndMailingAddressMatch && user.AcceptedSecondChanceTerms && user.SecondChanceNewsLetter);
    }

    [Fact]
    public void Stored_user_equals_itself_until_a_profile_field_changes()
    {
        var stored = JsonConvert.DeserializeObject<UserModel>(JsonConvert.SerializeObject(RegisteredUser()))!;
        var edited = RegisteredUser();
        Assert.True(edited.Equals(stored));

        // A fresh token is not a profile change.
        edited.AkamaiAccessToken = "new-token";
        Assert.True(edited.Equals(stored));

        edited.ProfilePhotoRotation = 90;
        Assert.False(edited.Equals(stored));

        edited = RegisteredUser();
        edited.HomeAddress.Street2 = "Apt 2";
        Assert.False(edited.Equals(stored));
    }

    [Fact]
    public void Request_queue_survives_a_restart_in_order_and_drops_sent_items()
    {
        var store = new PropertyStore();
        var queue = new QueueInfo(store, new ListLogger(), "PersistRequestQueue2", true);
        queue.EnqueueAndSave(new PostRequests { ApiEndPoint = "api/v2/Settings", Content = "{\"VibrateOnWin\":true}" });
        queue.EnqueueAndSave(new PostRequests { ApiEndPoint = "api/v2/GamblingTool", Content = "{}", RetryCount = 2 });

        // A new queue over the same store (the app restarted) reads both back, in order.
        var restarted = new QueueInfo(store, new ListLogger(), "PersistRequestQueue2", true);
        Assert.True(restarted.IsEmpty);
        restarted.ReadPersistedQueueIfEmpty();
        Assert.True(restarted.TryDequeue(out var first));
        Assert.Equal(("api/v2/Settings", "{\"VibrateOnWin\":true}", (int?)0), (first.ApiEndPoint, first.Content, first.RetryCount));

        // The sender persists right after taking an item, so only the other one stays stored.
        restarted.PersistQueue();
        var again = new QueueInfo(store, new ListLogger(), "PersistRequestQueue2", true);
        again.ReadPersistedQueueIfEmpty();
        Assert.True(again.TryDequeue(out var second));
        Assert.Equal(("api/v2/GamblingTool", (int?)2), (second.ApiEndPoint, second.RetryCount));
        Assert.True(again.IsEmpty);
    }

    [Fact]
    public void Request_queue_keeps_its_items_in_memory_and_drops_unreadable_stored_data()
    {
        var store = new PropertyStore();
        var queue = new QueueInfo(store, new ListLogger(), "PersistAuthErrorQueue2", true);
        queue.EnqueueAndSave(new PostRequests { ApiEndPoint = "api/v2/Favorites/Games", Content = "[]" });

        // While items are in memory the stored copy is not read again, so nothing is doubled.
        queue.ReadPersistedQueueIfEmpty();
        Assert.True(queue.TryDequeue(out _));
        Assert.True(queue.IsEmpty);

        store.PersistToProperties("PersistAuthErrorQueue2", "[{\"ApiEndPoint\":");
        var logger = new ListLogger();
        var broken = new QueueInfo(store, logger, "PersistAuthErrorQueue2", true);
        broken.ReadPersistedQueueIfEmpty();
        Assert.True(broken.IsEmpty);
        Assert.Equal("", store.ReadFromProperties("PersistAuthErrorQueue2"));
        Assert.NotEmpty(logger.Entries);
    }

    [Fact]
    public void Json_safe_deserialise_returns_default_on_bad_input()
    {
        var logger = new ListLogger();

        Assert.Null(JsonHelpers.SafeDeserializeDefaultReturn<UserSettings>("{\"VibrateOnWin\": tru", logger));
        Assert.Null(JsonHelpers.SafeDeserializeDefaultReturn<List<KycDocumentResponse>>("<html>502 Bad Gateway</html>", logger));
        Assert.Null(Record.Exception(() => JsonHelpers.SafeDeserialize<UserModel>("not json", logger)));

        var settings = JsonHelpers.SafeDeserializeDefaultReturn<UserSettings>("{\"VibrateOnWin\":true,\"KenoNotificationAmount\":500000}", logger);
        Assert.True(settings!.VibrateOnWin);
        Assert.Equal(500000, settings.KenoNotificationAmount);
    }

    private static UserModel RegisteredUser() => new()
    {
        AkamaiAccountId = Guid.Parse("3f2b8a1e-4c5d-4e6f-9a0b-1c2d3e4f5a6b"),
        AkamaiAccessToken = "access",
        AkamaiRefreshToken = "refresh",
        Email = "mary@example.com",
        Name = "Sunny",
        FirstName = "Mary",
        LastName = "Major",
        BirthDate = new DateTime(1980, 5, 4),
        Zipcode = "97201",
        MobilePhoneNumber = "5035551234",
        HomeAddress = new UserAddressResponse { Street1 = "1 Main St", City = "Portland", State = "OR", Zipcode = "97201" },
        MailingAddress = new UserAddressResponse { Street1 = "1 Main St", City = "Portland", State = "OR", Zipcode = "97201" },
        HomeAndMailingAddressMatch = true,
        AcceptedSecondChanceTerms = true,
        ProfilePhotoRotation = 0
    };

    /// <summary>
    /// Key-value part of IPersistenceService kept in memory: the app's PersistenceService sits on
    /// MAUI Preferences and FileSystem, which throw when no platform is running.
    /// </summary>
    private sealed class PropertyStore : IPersistenceService
    {
        private readonly Dictionary<string, string> _properties = new();

        public void PersistToProperties(string key, string value) => _properties[key] = value;
        public string? ReadFromProperties(string key) => _properties.TryGetValue(key, out var value) ? value : string.Empty;
        public void RemoveProperty(string key) => _properties.Remove(key);
        public void FlushAllProperties() => _properties.Clear();

        public FileStatus WriteByteArrayToFile(string filename, byte[] dataBytes) => throw new NotSupportedException();
        public Task<FileStatus> WriteByteArrayToFileAsync(string filename, byte[] dataBytes) => throw new NotSupportedException();
        public void AppendText(string filename, string value) => throw new NotSupportedException();
        public Task<string?> ReadTextFromFileAsync(string filename) => throw new NotSupportedException();
        public Task WriteTextToFileAsync(string filename, string value) => throw new NotSupportedException();
        public bool DoesFileExist(string filename) => throw new NotSupportedException();
        public Task<FileStatus> WriteBinaryStreamToFileAsync(string filename, Stream stream) => throw new NotSupportedException();
        public string GetFullPathForFile(string fileName) => throw new NotSupportedException();
        public void DeleteFile(string filename) => throw new NotSupportedException();
        public void FlushAllPersistentData() => throw new NotSupportedException();
        public Stream ReadBinaryStream(string filename) => throw new NotSupportedException();
        public void FlushAllFiles() => throw new NotSupportedException();
        public string ReadTextFromFile(string filename) => throw new NotSupportedException();
        public void FlushPersonalFiles() => throw new NotSupportedException();
    }

    private sealed class Online : IInternetConnectivity
    {
        public bool DoIHaveInternet => true;
        public void RegisterConnectedEvent(EventHandler<Microsoft.Maui.Networking.ConnectivityChangedEventArgs> eventHandler) { }
    }

    private sealed class ListLogger : ILogger
    {
        public List<string> Entries { get; } = new();

        public void LogElapsedTime(string s, long timeInMs) => Entries.Add(s);
        public void LogInfo(string s) => Entries.Add(s);
        public void LogWarning(string s) => Entries.Add(s);
        public void LogException(Exception e, string? page = null) => Entries.Add(e.Message);
        public void LogException(Exception e, string s, string? page = null) => Entries.Add(s);
        public void LogError(string s) => Entries.Add(s);
        public void LogEvent(string s, string s2) => Entries.Add(s);
    }
}
