// Stand-in for the phone's network settings: points the app's server bases (the settings its ApiService
// reads) at one server, such as the server stand-in on this machine.
namespace AndroidHost;

public static class Servers
{
    /// <summary>The settings the app reads its API, CDN and asset bases from.</summary>
    public static readonly string[] BaseSettings = { "ORL_ApiBase", "ORL_CDNBaseUrl", "ORL_BaseAssetUrl" };

    public static void PointAt (PhoneOptions options, string baseUrl)
    {
        var url = baseUrl.EndsWith ('/') ? baseUrl : baseUrl + "/";
        foreach (var key in BaseSettings)
            options.Settings [key] = url;
    }
}
