// Stand-in for the phone's side of MAUI Essentials: preferences and secure storage kept in files under
// the data folder, the app's files, app/device/display info, connectivity, and the outside apps
// (browser, mail, dialer, maps, store), which print what they would open. Location comes from the options; the
// geocoder is Geocoder.cs.
using System.Collections.Concurrent;
using System.Reflection;
using System.Text.Json;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.Devices.Sensors;
using Microsoft.Maui.Media;

namespace AndroidHost;

static class Essentials
{
    public static void Install (Phone phone)
    {
        var data = Directory.CreateDirectory (phone.Options.DataFolder).FullName;
        Set (typeof (Preferences), new FilePreferences (Path.Combine (data, "preferences.json")));
        Set (typeof (SecureStorage), new FileSecureStorage (Path.Combine (data, "securestorage.json")));
        Set (typeof (FileSystem), new Files (data));
        Set (typeof (AppInfo), new App ());
        Set (typeof (DeviceInfo), new Device ());
        Set (typeof (DeviceDisplay), new Display ());
        Set (typeof (Connectivity), new Net ());
        Set (typeof (Launcher), new Outside (phone));
        Set (typeof (Browser), new Outside (phone));
        Set (typeof (Email), new Outside (phone));
        Set (typeof (PhoneDialer), new Outside (phone));
        Set (typeof (Map), new Outside (phone));
        Set (typeof (Geolocation), new Gps (phone.Options));
        Set (typeof (Geocoding), new Geocoder ());
        Set (typeof (MediaPicker), new Photos (phone));
        // A new boot is a new process: version tracking reads this phone's preferences again.
        Set (typeof (VersionTracking), null!);
        typeof (MainThread).GetMethod ("SetCustomImplementation", BindingFlags.NonPublic | BindingFlags.Static)!
            .Invoke (null, new object [] { (Func<bool>) (() => !phone.Ui.IsDispatchRequired), (Action<Action>) (a => phone.Ui.Dispatch (a)) });
        PermissionAnswers.Denied = phone.Options.DeniedPermissions;
        var harmony = new HarmonyLib.Harmony ("androidhost.permissions");
        var answer = new HarmonyLib.HarmonyMethod (typeof (PermissionAnswers).GetMethod (nameof (PermissionAnswers.Answer)));
        // The prefix returns false, so MAUI's own CheckStatusAsync and RequestAsync bodies are
        // skipped and Answer's result stands. No dialog appears, whereas MAUI on Android asks the
        // user on a request.
        foreach (var name in new [] { "CheckStatusAsync", "RequestAsync" })
            harmony.Patch (typeof (Permissions.BasePlatformPermission).GetMethod (name), prefix: answer);
        PickedFiles.Install (harmony);
    }

    /// <summary>The user's answer to a permission: granted, unless the options say it is refused. As on Android,
    /// a permission the app's manifest does not declare is an error.</summary>
    public static class PermissionAnswers
    {
        public static HashSet<string> Denied { get; set; } = new ();

        static readonly Dictionary<string, string> androidNames = new () {
            ["LocationWhenInUse"] = "android.permission.ACCESS_FINE_LOCATION",
            ["LocationAlways"] = "android.permission.ACCESS_FINE_LOCATION",
            ["Camera"] = "android.permission.CAMERA",
            ["PostNotifications"] = "android.permission.POST_NOTIFICATIONS",
            ["Photos"] = "android.permission.READ_MEDIA_IMAGES",
            ["Vibrate"] = "android.permission.VIBRATE",
        };

        static readonly string? manifest = File.Exists (Path.Combine (AppContext.BaseDirectory, "AndroidManifest.xml"))
            ? File.ReadAllText (Path.Combine (AppContext.BaseDirectory, "AndroidManifest.xml")) : null;

        public static bool Answer (object __instance, ref Task<PermissionStatus> __result)
        {
            var name = __instance.GetType ().Name;
            // Only the six listed class names are checked against the manifest, and none are when
            // no AndroidManifest.xml sits beside the app. MAUI on Android throws whenever a
            // permission it needs is undeclared.
            if (manifest != null && androidNames.TryGetValue (name, out var android) && !manifest.Contains ($"\"{android}\""))
                throw new PermissionException ($"You need to declare using the permission: `{android}` in your AndroidManifest.xml");
            __result = Task.FromResult (Denied.Contains (name) ? PermissionStatus.Denied : PermissionStatus.Granted);
            return false;
        }
    }

    static void Set (Type api, object implementation)
    {
        var setter = api.GetMethod ("SetDefault", BindingFlags.NonPublic | BindingFlags.Static)
            ?? api.GetMethod ("SetCurrent", BindingFlags.NonPublic | BindingFlags.Static)!;
        setter.Invoke (null, new [] { implementation });
    }

    /// <summary>A key/value store saved as JSON after each change.</summary>
    class FileStore (string path)
    {
        protected readonly ConcurrentDictionary<string, string> values = Load (path);

        static ConcurrentDictionary<string, string> Load (string path) => File.Exists (path)
            ? new (JsonSerializer.Deserialize<Dictionary<string, string>> (File.ReadAllText (path)) ?? new ())
            : new ();

        protected void Save ()
        {
            // An app removed with its data folder (a test's phone, disposed) keeps no more writes from its leftover tasks.
            if (!Directory.Exists (Path.GetDirectoryName (path)))
                return;
            lock (this) File.WriteAllText (path, JsonSerializer.Serialize (values.ToDictionary (p => p.Key, p => p.Value)));
        }
    }

    sealed class FilePreferences (string path) : FileStore (path), IPreferences
    {
        static string Key (string key, string? sharedName) => (sharedName ?? "") + "/" + key;
        public bool ContainsKey (string key, string? sharedName = null) => values.ContainsKey (Key (key, sharedName));
        public void Remove (string key, string? sharedName = null) { values.TryRemove (Key (key, sharedName), out _); Save (); }
        public void Clear (string? sharedName = null)
        {
            foreach (var key in values.Keys.Where (k => k.StartsWith ((sharedName ?? "") + "/")))
                values.TryRemove (key, out _);
            Save ();
        }
        public void Set<T> (string key, T value, string? sharedName = null)
        {
            if (value == null)
                values.TryRemove (Key (key, sharedName), out _);
            else
                values [Key (key, sharedName)] = value is DateTime d ? d.ToBinary ().ToString () : Convert.ToString (value, System.Globalization.CultureInfo.InvariantCulture)!;
            Save ();
        }
        public T Get<T> (string key, T defaultValue, string? sharedName = null)
        {
            if (!values.TryGetValue (Key (key, sharedName), out var text))
                return defaultValue;
            var type = Nullable.GetUnderlyingType (typeof (T)) ?? typeof (T);
            if (type == typeof (DateTime))
                return (T) (object) DateTime.FromBinary (long.Parse (text));
            if (type == typeof (DateTimeOffset))
                return (T) (object) DateTimeOffset.Parse (text, System.Globalization.CultureInfo.InvariantCulture);
            return (T) Convert.ChangeType (text, type, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Values go into the JSON file as plain text, while MAUI's SecureStorage on Android encrypts
    /// them.
    /// </summary>
    sealed class FileSecureStorage (string path) : FileStore (path), ISecureStorage
    {
        public Task<string?> GetAsync (string key) => Task.FromResult (values.TryGetValue (key, out var v) ? v : null);
        public Task SetAsync (string key, string value) { values [key] = value; Save (); return Task.CompletedTask; }
        public bool Remove (string key) { var removed = values.TryRemove (key, out _); Save (); return removed; }
        public void RemoveAll () { values.Clear (); Save (); }
    }

    sealed class Files (string data) : IFileSystem
    {
        public string CacheDirectory => Directory.CreateDirectory (Path.Combine (data, "cache")).FullName;
        public string AppDataDirectory => Directory.CreateDirectory (Path.Combine (data, "files")).FullName;
        static string Package (string file) => Path.Combine (AppContext.BaseDirectory, file);
        /// <summary>
        /// Package files come from the app's base directory, whereas MAUI on Android reads them
        /// from the APK's assets.
        /// </summary>
        public Task<Stream> OpenAppPackageFileAsync (string filename) => Task.FromResult<Stream> (File.OpenRead (Package (filename)));
        public Task<bool> AppPackageFileExistsAsync (string filename) => Task.FromResult (File.Exists (Package (filename)));
    }

    sealed class App : IAppInfo
    {
        /// <summary>
        /// Each value is fixed, whereas MAUI reads them from the installed package, and
        /// ShowSettingsUI only logs instead of opening the settings screen.
        /// </summary>
        public string PackageName => "com.lottery.app";
        public string Name => "MAUIPrototype";
        public string VersionString => "1.0.0";
        public Version Version => new (1, 0, 0);
        public string BuildString => "100";
        public AppTheme RequestedTheme => AppTheme.Light;
        public AppPackagingModel PackagingModel => AppPackagingModel.Packaged;
        public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;
        public void ShowSettingsUI () => Phone.Current.Log ("[settings] app settings");
    }

    sealed class Device : IDeviceInfo
    {
        public string Model => "Stand-in phone";
        public string Manufacturer => "AndroidHost";
        public string Name => "phone";
        public string VersionString => "14";
        public Version Version => new (14, 0);
        public DevicePlatform Platform => DevicePlatform.Android;
        public DeviceIdiom Idiom => DeviceIdiom.Phone;
        public DeviceType DeviceType => DeviceType.Virtual;
    }

    sealed class Display : IDeviceDisplay
    {
        public bool KeepScreenOn { get; set; }
        /// <summary>
        /// This is always the same portrait 1080 by 2340 display, and MainDisplayInfoChanged
        /// ignores its handlers, so a rotation or display change is never reported.
        /// </summary>
        public DisplayInfo MainDisplayInfo => new (1080, 2340, 2.75, DisplayOrientation.Portrait, DisplayRotation.Rotation0, 60);
        public event EventHandler<DisplayInfoChangedEventArgs>? MainDisplayInfoChanged { add { } remove { } }
    }

    sealed class Net : IConnectivity
    {
        /// <summary>
        /// This always reports Wi-Fi with internet access, and ConnectivityChanged ignores its
        /// handlers, so the app never sees a network change as it would on a device.
        /// </summary>
        public IEnumerable<ConnectionProfile> ConnectionProfiles => new [] { ConnectionProfile.WiFi };
        public NetworkAccess NetworkAccess => NetworkAccess.Internet;
        public event EventHandler<ConnectivityChangedEventArgs>? ConnectivityChanged { add { } remove { } }
    }

    /// <summary>The other apps on the phone: each prints and records what it was asked to open.</summary>
    sealed class Outside (Phone phone) : ILauncher, IBrowser, IEmail, IPhoneDialer, IMap
    {
        Task<bool> Record (string what)
        {
            lock (phone.Opened) phone.Opened.Add (what);
            phone.Log ($"[open] {what}");
            return Task.FromResult (true);
        }

        /// <summary>
        /// Any URI counts as openable and every open reports success, whereas MAUI's launcher
        /// checks that an installed app can handle it.
        /// </summary>
        public Task<bool> CanOpenAsync (Uri uri) => Task.FromResult (true);
        public Task<bool> OpenAsync (Uri uri) => Record (uri.ToString ());
        public Task<bool> OpenAsync (OpenFileRequest request) => Record ("file " + request.File?.FullPath);
        public Task<bool> TryOpenAsync (Uri uri) => Record (uri.ToString ());
        public Task<bool> OpenAsync (Uri uri, BrowserLaunchOptions options) => Record (uri.ToString ());
        public bool IsComposeSupported => true;
        public Task ComposeAsync (EmailMessage? message) => Record ($"mailto:{string.Join (",", message?.To ?? new List<string> ())}?subject={message?.Subject}");
        public bool IsSupported => true;
        public void Open (string number) => _ = Record ("tel:" + number);
        public Task OpenAsync (double latitude, double longitude, MapLaunchOptions options) => Record ($"geo:{latitude},{longitude} {options?.Name}");
        public Task OpenAsync (Placemark placemark, MapLaunchOptions options) => Record ($"geo:{placemark?.Thoroughfare} {placemark?.Locality} {placemark?.PostalCode}");
        public Task<bool> TryOpenAsync (double latitude, double longitude, MapLaunchOptions options) => Record ($"geo:{latitude},{longitude} {options?.Name}");
        public Task<bool> TryOpenAsync (Placemark placemark, MapLaunchOptions options) => Record ($"geo:{placemark?.Thoroughfare} {placemark?.Locality} {placemark?.PostalCode}");
    }

    /// <summary>GPS: the phone is where the options put it.</summary>
    sealed class Gps (PhoneOptions options) : IGeolocation
    {
        /// <summary>
        /// Both reads return the options' location at once, or null if none is set. LocationChanged
        /// ignores its handlers, so foreground listening never delivers an update.
        /// </summary>
        public Task<Location?> GetLastKnownLocationAsync () => Task.FromResult<Location?> (options.Location);
        public Task<Location?> GetLocationAsync (GeolocationRequest request, CancellationToken cancelToken) => Task.FromResult<Location?> (options.Location);
        public bool IsListeningForeground { get; private set; }
        public bool IsEnabled => true;
        public event EventHandler<GeolocationLocationChangedEventArgs>? LocationChanged { add { } remove { } }
        public event EventHandler<GeolocationListeningFailedEventArgs>? ListeningFailed { add { } remove { } }
        public Task<bool> StartListeningForegroundAsync (GeolocationListeningRequest request) { IsListeningForeground = true; return Task.FromResult (true); }
        public void StopListeningForeground () => IsListeningForeground = false;
    }

    /// <summary>Gallery and camera: hand back the file named by the `photo` command, else nothing (cancelled).</summary>
    sealed class Photos (Phone phone) : IMediaPicker
    {
        FileResult? Next () => phone.NextPhoto is { } path ? new FileResult (path) : null;
        public bool IsCaptureSupported => true;
        public Task<FileResult?> PickPhotoAsync (MediaPickerOptions? options = null) => Task.FromResult (Next ());
        public Task<FileResult?> CapturePhotoAsync (MediaPickerOptions? options = null) => Task.FromResult (Next ());
        public Task<FileResult?> PickVideoAsync (MediaPickerOptions? options = null) => Task.FromResult (Next ());
        public Task<FileResult?> CaptureVideoAsync (MediaPickerOptions? options = null) => Task.FromResult (Next ());
        public Task<List<FileResult>> PickPhotosAsync (MediaPickerOptions? options = null) => Task.FromResult (Next () is { } f ? new List<FileResult> { f } : new List<FileResult> ());
        public Task<List<FileResult>> PickVideosAsync (MediaPickerOptions? options = null) => Task.FromResult (Next () is { } f ? new List<FileResult> { f } : new List<FileResult> ());
    }
}
