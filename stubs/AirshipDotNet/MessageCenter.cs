// Stand-in for the Airship .NET plugin's Message Center (AirshipDotNet.MessageCenter: the inbox,
// Message, MessageCenterEventArgs, MessagePage and the load event arguments): a plain stand-in for
// the inbox service, keeping the messages in memory; the host delivers them (Airship.DeliverMessage).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AirshipDotNet.MessageCenter;
using Microsoft.Maui.Controls;

namespace AirshipDotNet
{
    public sealed class AirshipMessageCenter
    {
        readonly List<Message> messages = new ();

        internal Message Add (string messageId, string title, string? body, Dictionary<string, string>? extras)
        {
            messages.RemoveAll (m => m.MessageId == messageId);
            var message = new Message (messageId, title, body, DateTime.Now, extras ?? new Dictionary<string, string> ());
            messages.Insert (0, message);
            return message;
        }

        internal Message? Find (string? messageId) => messages.FirstOrDefault (m => m.MessageId == messageId);

        /// <summary>The inbox, newest first, without expired messages.</summary>
        public Task<List<Message>> GetMessages ()
            => Task.FromResult (messages.Where (m => m.ExpirationDate == null || m.ExpirationDate > DateTime.Now).ToList ());

        public Task MarkRead (params string[] messageIds)
        {
            foreach (var message in messages.Where (m => messageIds.Contains (m.MessageId)))
                message.Unread = false;
            return Task.CompletedTask;
        }

        public Task Delete (params string[] messageIds)
        {
            messages.RemoveAll (m => messageIds.Contains (m.MessageId));
            return Task.CompletedTask;
        }
    }
}

namespace AirshipDotNet.MessageCenter
{
    public sealed class Message
    {
        internal Message (string messageId, string title, string? body, DateTime sentDate, Dictionary<string, string> extras)
        {
            MessageId = messageId;
            Title = title;
            Body = body;
            SentDate = sentDate;
            Extras = extras;
        }

        public string MessageId { get; }
        public string Title { get; }
        public string? Body { get; }
        public DateTime? SentDate { get; }
        public DateTime? ExpirationDate { get; internal set; }
        public bool Unread { get; internal set; } = true;
        public string? IconUrl { get; internal set; }
        public Dictionary<string, string> Extras { get; }
    }

    public class MessageCenterEventArgs : EventArgs
    {
        public MessageCenterEventArgs (string? messageId) { MessageId = messageId; }

        /// <summary>The message to show, or null to show the whole inbox.</summary>
        public string? MessageId { get; }
    }

    /// <summary>A page showing one inbox message, chosen by MessageId.</summary>
    public class MessagePage : ContentPage
    {
        readonly Label title = new () { FontSize = 20 };
        readonly Label sent = new ();
        readonly Label body = new ();
        string? messageId;

        public MessagePage ()
        {
            Content = new ScrollView { Content = new VerticalStackLayout { Padding = 20, Spacing = 10, Children = { title, sent, body } } };
        }

        /// <summary>
        /// Unlike Airship's message page, which loads the message's content in a web view, this
        /// stub fills three plain text labels. It looks up the in-memory inbox once, when MessageId
        /// is set, and an id not in the inbox shows a fixed "no longer available" text.
        /// </summary>
        public string? MessageId {
            get => messageId;
            set {
                messageId = value;
                var message = Airship.Instance.MessageCenter ().Find (value);
                title.Text = message?.Title;
                sent.Text = message?.SentDate?.ToString ("g");
                body.Text = message?.Body ?? (message == null ? "This message is no longer available." : null);
            }
        }
    }
}

namespace AirshipDotNet.MessageCenter.Controls
{
    public class MessageLoadStartedEventArgs : EventArgs
    {
        public MessageLoadStartedEventArgs (string? messageId) { MessageId = messageId; }
        public string? MessageId { get; }
    }

    public class MessageLoadFailedEventArgs : EventArgs
    {
        public MessageLoadFailedEventArgs (string? messageId) { MessageId = messageId; }
        public string? MessageId { get; }
    }
}
