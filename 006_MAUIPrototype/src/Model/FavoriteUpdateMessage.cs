using CommunityToolkit.Mvvm.Messaging.Messages;

namespace MAUIPrototype.Model
{
    /// <summary>
    /// Sent when a game of any kind is added to or removed from the favourites, so lists of all
    /// favourites refresh. The value is the game's new favourite state.
    /// </summary>
    public class FavoriteUpdateMessage : ValueChangedMessage<bool>
    {
        public FavoriteUpdateMessage(bool favorite) : base(favorite)
        {
        }
    }
}
