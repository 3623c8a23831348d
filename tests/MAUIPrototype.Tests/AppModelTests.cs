// The account rules and models the sign-up and profile jobs rest on, driven through the app's own code.
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.ApiService;
using MAUIPrototype.Model.AuthModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Services;
using System.Net;
using Newtonsoft.Json;
using Xunit;

namespace MAUIPrototype.Tests;

/// <summary>
/// Checks the sign-up and profile validators, the server's sign-up errors as the app reports them,
/// and how a stored user is compared. The auth service is built once with null for its four other
/// dependencies, and its validators are called directly.
/// </summary>
public class AppModelTests
{
    // The validators need none of the services; the constructor reads any stored sign-up, so it gets the in-memory store.
    private static readonly IAkamaiAuthService AuthService = new AkamaiAuthService(null!, null!, null!, null!, new PropertyStore());

    /// <summary>
    /// Each failing case breaks one rule while the others hold. The whitespace-only case fails on
    /// length and on allowed characters at once.
    /// </summary>
    [Theory]
    [InlineData("Abcdefg1", true)]           // upper, lower, digit
    [InlineData("Abcde1!", false)]           // 7 characters
    [InlineData("Abcdefghij1234567890x", false)] // 21 characters
    [InlineData("abcdefg1", false)]          // only two character types
    [InlineData("Abcdefg 1", false)]         // a space is not an allowed character
    [InlineData("   ", false)]
    public void Password_needs_8_to_20_allowed_characters_of_3_types(string password, bool valid)
    {
        // Only the IsValid flag of the returned result is compared; the error text it carries is
        // not checked here.
        Assert.Equal(valid, PasswordValidationHelper.IsValid(password).IsValid);
    }

    [Fact]
    public void Password_confirmation_is_compared_only_for_a_valid_password()
    {
        // The result is a tuple of validity, error and match. A valid password with a different
        // confirmation is still valid with no error, but does not match. The (string?)null cast
        // lets the tuple's types line up for Assert.Equal.
        Assert.Equal((true, (string?)null, false), PasswordValidationHelper.ArePasswordsValid("Abcdefg1", "Abcdefg2"));
        Assert.Equal((true, (string?)null, true), PasswordValidationHelper.ArePasswordsValid("Abcdefg1", "Abcdefg1"));
        // "short" confirmed by the same text still reports no match, so the confirmation is only
        // compared once the password itself passes.
        var (isValid, error, matches) = PasswordValidationHelper.ArePasswordsValid("short", "short");
        Assert.False(isValid);
        Assert.False(matches);
        // The error for a 5-character password names the minimum length.
        Assert.Contains("at least 8", error);
    }

    [Theory]
    [InlineData("player@example.com", true)]
    [InlineData("player@", false)]
    [InlineData("", false)]
    public void Email_must_have_a_user_and_a_domain(string email, bool valid)
    {
        // An empty string is rejected rather than throwing, so callers may pass a blank entry
        // straight in.
        Assert.Equal(valid, EmailHelper.IsEmailValid(email));
    }

    [Fact]
    public void Profile_fields_are_checked_for_length_and_characters()
    {
        // "Twelve Chars" has 12 characters and passes, and "Thirteen char" has 13 and fails, which
        // puts the display-name limit at 12.
        Assert.True(AuthService.IsDisplayNameValid("Twelve Chars").isValid);
        Assert.False(AuthService.IsDisplayNameValid("Thirteen char").isValid);
        // An empty name gets the "required" message, not a length or character message.
        Assert.Equal("Display name is required", AuthService.IsDisplayNameValid("").errorMessage);

        // Hyphen, apostrophe and space are all accepted in a first name, but angle brackets are
        // not.
        Assert.True(AuthService.IsFirstNameValid("Mary-Ann O'Neil").isValid);
        Assert.Equal("First name contains invalid characters", AuthService.IsFirstNameValid("Mary<script>").errorMessage);

        // Ten bare digits pass. A letter fails, and so do dashes, so a formatted number has to be
        // reduced to digits before it is checked.
        Assert.True(AuthService.IsPhoneNumberValid("5035551234").isValid);
        Assert.False(AuthService.IsPhoneNumberValid("503555123x").isValid);
        Assert.False(AuthService.IsPhoneNumberValid("503-555-1234").isValid);

        // Street 2 may be left empty, street 1 may not.
        Assert.True(AuthService.IsAddressStreet2Valid("").isValid);
        // Only street 1 is required; an empty street 1 fails.
        Assert.False(AuthService.IsAddressStreet1Valid("").isValid);
        // A 51-character city is rejected.
        Assert.False(AuthService.IsAddressCityValid(new string('a', 51)).isValid);
    }

    /// <summary>
    /// Both the five-digit and the ZIP+4 forms pass. A four-digit value gets the format message,
    /// and an empty one gets the "required" message, which ends with a period.
    /// </summary>
    [Theory]
    [InlineData("97201", true, "")]
    [InlineData("97201-1234", true, "")]
    [InlineData("9720", false, "Please enter a valid US zip code")]
    [InlineData("", false, "Zip code is required.")]
    public void Zip_must_be_a_us_zip(string zip, bool valid, string message)
    {
        // IsZipValid returns an empty message, not null, when the zip passes.
        Assert.Equal((valid, message), AuthService.IsZipValid(zip));
        // The model's own zip check must give the same verdict as the service's check for every
        // case.
        Assert.Equal(valid, UserModel.IsValidZipcode(zip));
    }

    [Theory]
    [InlineData("P.O. Box 77", true)]
    [InlineData("123 Main St", false)]
    public void Home_address_may_not_be_a_po_box(string street, bool isPoBox)
    {
        // ContainsPOBox looks only at the street text. A plain street address must not be taken
        // for a box.
        Assert.Equal(isPoBox, AddressHelper.ContainsPOBox(street));
    }

    /// <summary>
    /// The whole request path runs against the in-process stub server, so the status codes and
    /// bodies are the ones the stub sends.
    /// </summary>
    [Fact]
    public async Task Sign_up_errors_from_the_server_reach_the_player_as_text()
    {
        // The stub server is disposed by the using declaration when the test ends.
        using var server = StubServer.Server.Start();
        var store = new PropertyStore();
        // The stub's base URL is stored under the API-base key before the ApiService is built over
        // the same store.
        store.PersistToProperties("ORL_ApiBase", server.BaseUrl);
        // The logger answers null to every call, so logging does nothing here.
        var logger = Fake<ILogger>.Create((_, _) => null);
        // The ApiService type is found by name in the app's assembly. With throwOnError, a renamed
        // type fails here rather than later as a null.
        var apiServiceType = typeof(AccountService).Assembly.GetType("MAUIPrototype.Services.ApiService", throwOnError: true)!;
        // The constructor gets the fake logger, a connection that always reports internet, the
        // in-memory store and null for its last argument.
        var api = (IApiService)Activator.CreateInstance(apiServiceType, logger, new Online(), store, null)!;
        var accounts = new AccountService(logger, store, null!, api);

        // A model-validation body is flattened to "field: message".
        var invalid = await accounts.RegisterNewLiteUserAsync(SignUp("not-an-address"));
        // An address without a domain comes back from the stub as a 400.
        Assert.False(invalid.Succeeded);
        Assert.Equal(HttpStatusCode.BadRequest, invalid.StatusCode);
        // The validation body is turned into one line, made of the field name, a colon and the
        // server's message.
        Assert.Equal("Email: A valid e-mail address is required.", invalid.ErrorText);

        // Any other error body is shown as it came.
        var taken = await accounts.RegisterNewLiteUserAsync(SignUp("pat.player@mail.example"));
        // The e-mail belongs to the stub's existing account, so sign-up is refused with 409.
        Assert.Equal(HttpStatusCode.Conflict, taken.StatusCode);
        Assert.Equal("An account with this e-mail already exists", taken.ErrorText);
    }

    /// <summary>
    /// Only the e-mail varies between calls. The password and zip pass the app's own rules, so any
    /// failure comes from the server.
    /// </summary>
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
    public void Stored_user_equals_itself_until_a_profile_field_changes()
    {
        // The stored copy goes through JSON the way a saved user is read back, so it is a separate
        // instance and the comparison must work on values.
        var stored = JsonConvert.DeserializeObject<UserModel>(JsonConvert.SerializeObject(RegisteredUser()))!;
        var edited = RegisteredUser();
        // Two users built from the same fields are equal, even though none of their objects are
        // shared.
        Assert.True(edited.Equals(stored));

        // A fresh token is not a profile change.
        edited.AkamaiAccessToken = "new-token";
        // Equals still holds after the token changes, so tokens are left out of the comparison.
        Assert.True(edited.Equals(stored));

        // The photo rotation is part of the comparison.
        edited.ProfilePhotoRotation = 90;
        Assert.False(edited.Equals(stored));

        // A fresh copy is taken so that the nested address is the only difference.
        edited = RegisteredUser();
        edited.HomeAddress.Street2 = "Apt 2";
        // Street 2 of the home address is compared by content.
        Assert.False(edited.Equals(stored));
    }

    /// <summary>
    /// Every call builds the same values, so two calls give equal users. The home and mailing
    /// addresses are separate objects with the same content.
    /// </summary>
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
        /// <summary>
        /// Holds the properties for the life of one store instance; nothing is written to disk.
        /// </summary>
        private readonly Dictionary<string, string> _properties = new();

        public void PersistToProperties(string key, string value) => _properties[key] = value;
        /// <summary>
        /// A missing key reads as an empty string, not null, so unset and empty settings look the
        /// same to the app.
        /// </summary>
        public string? ReadFromProperties(string key) => _properties.TryGetValue(key, out var value) ? value : string.Empty;
        public void RemoveProperty(string key) => _properties.Remove(key);
        public void FlushAllProperties() => _properties.Clear();

        /// <summary>
        /// The file members throw NotSupportedException, so any test that reaches file storage
        /// fails at once instead of seeing empty data.
        /// </summary>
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

    /// <summary>
    /// The connection is always reported as up, and connectivity handlers are never called.
    /// </summary>
    private sealed class Online : IInternetConnectivity
    {
        public bool DoIHaveInternet => true;
        public void RegisterConnectedEvent(EventHandler<Microsoft.Maui.Networking.ConnectivityChangedEventArgs> eventHandler) { }
    }
}
