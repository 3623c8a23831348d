/*
 * Contract for checking internet access and subscribing to MAUI connectivity change events.
 */
namespace MAUIPrototype.Model.Interfaces
{
    public interface IInternetConnectivity
    {
        bool DoIHaveInternet { get; }
        void RegisterConnectedEvent(EventHandler<Microsoft.Maui.Networking.ConnectivityChangedEventArgs> eventHandler);
    }
}
