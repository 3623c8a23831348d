/*
 * Wraps the MAUI Connectivity API: it reports whether full internet access is available and
 * forwards handlers to its ConnectivityChanged event.
 */
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Services
{
    public class InternetConnectivity : IInternetConnectivity
    {
        public bool DoIHaveInternet
        {
            get
            {
                // Limited or local-only access counts as no internet.
                return Connectivity.NetworkAccess == NetworkAccess.Internet;
            }
        }

        public void RegisterConnectedEvent(EventHandler<ConnectivityChangedEventArgs> eventHandler)
        {
            Connectivity.ConnectivityChanged += eventHandler;
        }
    }
}
