/*
 * Loads the message-center inbox through the Airship SDK, wraps each message in an AirshipMessage
 * for binding, and removes messages on request. UpdateViewModel replaces both the raw message
 * cache read by GetMessageModel and the bound InboxMessages collection. It gives every item a
 * delete command that calls DeleteMessage. The device flags let the page adjust its layout for a
 * notch or a dynamic island.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using AirshipDotNet;
using AirshipDotNet.MessageCenter;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Model.DisplayModels;

/// <summary>
/// View Model for the Inbox page and message page.
/// </summary>
public class MessageViewModel : BaseDisplayModel, INotifyPropertyChanged
{

    #region Attributes

    public ObservableCollection<AirshipMessage> InboxMessages { get; set; }

    /// <summary>
    /// True only for a notch without a dynamic island, so this and HasDynamicIsland are never both
    /// true.
    /// </summary>
    public bool HasNotch => EvbedexDeviceInfoHelper.HasDynamicIsland == false && EvbedexDeviceInfoHelper.HasAppleNotch;
    public bool HasDynamicIsland => EvbedexDeviceInfoHelper.HasDynamicIsland;
    /// <summary>
    /// False while InboxMessages is still null before the first UpdateViewModel.
    /// </summary>
    public bool HasUnreadMessages => InboxMessages is not null && InboxMessages.Count > 0 && InboxMessages.Any(x => x.Unread == true);

    public event PropertyChangedEventHandler? PropertyChanged;

    protected void OnPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    private List<Message> _inboxMessages { get; set; } = [];

    private readonly ILogger _logger;

    #endregion

    #region Constructor

    public MessageViewModel(ILogger logger)
    {
        _logger = logger;
    }

    #endregion

    public Message GetMessageModel(string messageId)
    {
        // Returns null when the id is not in the cache from the last UpdateViewModel.
        return _inboxMessages.Where(x => x.MessageId == messageId).FirstOrDefault();
    }

    /// <summary>
    /// Update the list of messages.
    /// </summary>
    public async void UpdateViewModel()
    {
        // The raw cache is replaced first, so GetMessageModel reflects this fetch even before the
        // bound list is rebuilt.
        _inboxMessages = await Airship.Instance.MessageCenter().GetMessages();

        List<AirshipMessage> models = [];

        foreach (var message in _inboxMessages)
        {
            var model = new AirshipMessage(
                messageId: message.MessageId,
                title: message.Title,
                sentDate: message.SentDate,
                expirationDate: message.ExpirationDate,
                unread: message.Unread,
                iconUrl: message.IconUrl,
                extras: message.Extras)
            {
                DeleteMessageCommand = new Command<string>(DeleteMessage)
            };

            models.Add(model);
        }

        var messageList = new ObservableCollection<AirshipMessage>();
        foreach (var a in models)
        {
            messageList.Add(a);
        }
        InboxMessages = messageList;
        // The collection is replaced instead of edited, so its own change events do not fire and
        // the property change must be raised. HasUnreadMessages is derived from it, so it is
        // announced too.
        OnPropertyChanged(nameof(InboxMessages));
        OnPropertyChanged(nameof(HasUnreadMessages));
    }

    public void UpdateList()
    {
        OnPropertyChanged(nameof(InboxMessages));
    }

    public async void DeleteMessage(string messageId)
    {
        // The SDK delete is attempted only for an id the message center still lists. The bound
        // item is removed either way when it is present.
        var messagesToDelete = await Airship.Instance.MessageCenter().GetMessages();
        if (messagesToDelete.Any(x => x.MessageId == messageId))
            await Airship.Instance.MessageCenter().Delete(new[] { messageId });

        var messageToDelete = InboxMessages
                .Where(x => x.MessageId == messageId)
                .FirstOrDefault();

        if (messageToDelete is not null)
        {
            InboxMessages.Remove(messageToDelete);
            // The raw cache is left as is, so GetMessageModel can still find this id until the
            // next UpdateViewModel.
            UpdateList();
        }
    }
}
