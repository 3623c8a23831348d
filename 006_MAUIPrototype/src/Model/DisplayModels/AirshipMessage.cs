/*
 * Holds one message-center inbox entry for display: its id, title, sent and expiry dates, read
 * state, icon link and extra key/value pairs. It also carries a delete command that the owning
 * view model assigns, and a fixed trash icon image name. None of the properties raise change
 * notifications on their own.
 */
using System.ComponentModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;

namespace MAUIPrototype.Model.DisplayModels;

public class AirshipMessage : ObservableObject, INotifyPropertyChanged
{
    public ICommand DeleteMessageCommand { get; set; }

    public string TrashIcon => "airship_trashicon.png";

    /// <summary>
    /// Set without notifying, so after changing it call UpdateMessage to make bound views redraw
    /// the read state.
    /// </summary>
    public bool Unread { get; set; }
    public string MessageId { get; set; }
    public string Title { get; set; }
    public DateTime? SentDate { get; set; }
    public DateTime? ExpirationDate { get; set; }
    public string? IconUrl { get; set; }
    public Dictionary<string, string> Extras { get; set; } = [];

    public AirshipMessage(string messageId, string title, DateTime? sentDate, DateTime? expirationDate, bool unread, string iconUrl, Dictionary<string, string> extras)
    {
        MessageId = messageId;
        Title = title;
        SentDate = sentDate;
        ExpirationDate = expirationDate;
        Unread = unread;
        IconUrl = iconUrl;
        Extras = extras;
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    protected void OnPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    //for updating the view of new messages on the inbox / this message
    public void UpdateMessage()
    {
        OnPropertyChanged(nameof(Unread));
    }
}
