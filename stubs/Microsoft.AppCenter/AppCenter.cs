// Stand-in for Microsoft.AppCenter (AppCenter, Analytics, Crashes): a plain stand-in for the
// analytics and crash-report service. It keeps which services were started, the user id and the
// install id, and writes what it receives to the log (standard error) instead of sending it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        static readonly HashSet<Type> started = new ();
        static Guid? installId;
        static string? userId;

        /// <summary>Starts the given services with this platform's (android) secret out of a
        /// "platform=secret;..." list; without one nothing starts.</summary>
        public static void Start (string appSecret, params Type[] services)
        {
            var secret = (appSecret ?? "").Split (';', StringSplitOptions.RemoveEmptyEntries)
                .Select (part => part.Split ('=', 2))
                .Where (pair => pair.Length == 2 && pair [0].Trim () == "android")
                .Select (pair => pair [1].Trim ())
                .FirstOrDefault ();
            if (string.IsNullOrEmpty (secret)) {
                Log ("no app secret for android: App Center not started");
                return;
            }
            installId ??= Guid.NewGuid ();
            foreach (var service in services)
                started.Add (service);
            Log ($"started {string.Join (", ", services.Select (s => s.Name))}");
        }

        public static void SetUserId (string userId)
        {
            AppCenter.userId = userId;
            Log ($"user id {userId}");
        }

        /// <summary>The id of this install, null before App Center is started.</summary>
        public static Task<Guid?> GetInstallIdAsync () => Task.FromResult (installId);

        internal static bool IsStarted (Type service) => started.Contains (service);

        internal static void Log (string message)
            => Console.Error.WriteLine ($"[AppCenter] {message}{(userId != null ? $" (user {userId})" : "")}");
    }
}

namespace Microsoft.AppCenter.Analytics
{
    /// <summary>The analytics service, named in AppCenter.Start.</summary>
    public static class Analytics
    {
        /// <summary>Records an event with its properties, once the service is started.</summary>
        public static void TrackEvent (string name, IDictionary<string, string>? properties = null)
        {
            if (AppCenter.IsStarted (typeof (Analytics)))
                AppCenter.Log ($"event {name} {string.Join (", ", (properties ?? new Dictionary<string, string> ()).Select (p => p.Key + "=" + p.Value))}");
        }
    }
}

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        /// <summary>Reports a handled error with its properties, once the service is started.</summary>
        public static void TrackError (Exception exception, IDictionary<string, string>? properties = null)
        {
            if (!AppCenter.IsStarted (typeof (Crashes)))
                return;
            var props = properties == null ? "" : " " + string.Join (", ", properties.Select (p => $"{p.Key}={p.Value}"));
            AppCenter.Log ($"error {exception?.GetType ().Name}: {exception?.Message}{props}");
        }
    }
}
