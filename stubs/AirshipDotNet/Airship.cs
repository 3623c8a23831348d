// Stand-in for the Airship .NET plugin's entry point (AirshipDotNet.Airship and its push, channel,
// contact and analytics modules): a plain stand-in for the push service. There is no Airship server:
// the state is kept in memory and each change is written to the log (standard error).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AirshipDotNet.MessageCenter;

namespace AirshipDotNet
{
    public sealed class Airship
    {
        readonly AirshipMessageCenter messageCenter = new ();

        public static Airship Instance { get; private set; } = new ();

        /// <summary>Used by the tests' phone, which starts the app many times in one process: each start
        /// gets the fresh plugin (inbox and listeners) that a new app process has.</summary>
        public static void Restart () => Instance = new ();
        public static AirshipPush Push { get; } = new ();
        public static AirshipChannel Channel { get; } = new ();
        public static AirshipContact Contact { get; } = new ();
        public static AirshipAnalytics Analytics { get; } = new ();

        /// <summary>Raised when the user opens a Message Center message from a notification.</summary>
        public event EventHandler<MessageCenterEventArgs>? OnMessageCenterDisplay;

        public AirshipMessageCenter MessageCenter () => messageCenter;

        /// <summary>Used by the host: a message arrives in the inbox and its notification is opened.</summary>
        public Message DeliverMessage (string messageId, string title, string? body = null, Dictionary<string, string>? extras = null)
        {
            var message = messageCenter.Add (messageId, title, body, extras);
            Log ($"message {messageId} '{title}' delivered");
            OnMessageCenterDisplay?.Invoke (this, new MessageCenterEventArgs (messageId));
            return message;
        }

        internal static void Log (string text) => Console.Error.WriteLine ($"[Airship] {text}");
    }

    public sealed class AirshipPush
    {
        bool userNotificationsEnabled;

        public bool UserNotificationsEnabled {
            get => userNotificationsEnabled;
            set {
                userNotificationsEnabled = value;
                Airship.Log ($"user notifications {(value ? "enabled" : "disabled")}");
            }
        }
    }

    public sealed class AirshipChannel
    {
        readonly SortedSet<string> tags = new ();

        public IReadOnlyCollection<string> Tags => tags;

        public TagEditor EditTags () => new (changes => {
            foreach (var (tag, add) in changes)
                if (add)
                    tags.Add (tag);
                else
                    tags.Remove (tag);
            Airship.Log ($"channel tags [{string.Join (", ", tags)}]");
        });
    }

    /// <summary>Collects tag changes; Apply makes them.</summary>
    public sealed class TagEditor
    {
        readonly List<(string Tag, bool Add)> changes = new ();
        readonly Action<List<(string, bool)>> apply;

        internal TagEditor (Action<List<(string, bool)>> apply) { this.apply = apply; }

        public TagEditor AddTag (string tag) { changes.Add ((tag, true)); return this; }
        public TagEditor RemoveTag (string tag) { changes.Add ((tag, false)); return this; }
        public void Apply () => apply (changes);
    }

    public sealed class AirshipContact
    {
        string? namedUser;
        readonly SortedDictionary<string, object> attributes = new ();

        public IReadOnlyDictionary<string, object> Attributes => attributes;

        /// <summary>Makes the contact the named user's; a new named user starts with no attributes.</summary>
        public Task Identify (string namedUserId)
        {
            if (namedUser != null && namedUser != namedUserId)
                attributes.Clear ();
            namedUser = namedUserId;
            Airship.Log ($"contact identified as {namedUserId}");
            return Task.CompletedTask;
        }

        /// <summary>Starts a new anonymous contact.</summary>
        public Task Reset ()
        {
            namedUser = null;
            attributes.Clear ();
            Airship.Log ("contact reset");
            return Task.CompletedTask;
        }

        public Task<string?> GetNamedUser () => Task.FromResult (namedUser);

        public AttributeEditor EditAttributes () => new (changes => {
            foreach (var (name, value) in changes)
                if (value == null)
                    attributes.Remove (name);
                else
                    attributes [name] = value;
            Airship.Log ($"contact attributes [{string.Join (", ", attributes.Select (a => $"{a.Key}={a.Value}"))}]");
        });
    }

    /// <summary>Collects attribute changes; Apply makes them.</summary>
    public sealed class AttributeEditor
    {
        readonly List<(string Name, object? Value)> changes = new ();
        readonly Action<List<(string, object?)>> apply;

        internal AttributeEditor (Action<List<(string, object?)>> apply) { this.apply = apply; }

        public AttributeEditor SetAttribute (string name, long value) { changes.Add ((name, value)); return this; }
        public AttributeEditor RemoveAttribute (string name) { changes.Add ((name, null)); return this; }
        public void Apply () => apply (changes);
    }

    public sealed class AirshipAnalytics
    {
        /// <summary>The screen last tracked.</summary>
        public string? CurrentScreen { get; private set; }

        public void TrackScreen (string screen)
        {
            CurrentScreen = screen;
            Airship.Log ($"screen {screen}");
        }
    }
}
