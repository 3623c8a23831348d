// The request queue's rules, as the app's background loop runs it for a logged-in player: a queued request is kept
// when the app is closed and opened again; one the server keeps refusing is sent twice a pass, put back after the
// first two passes and dropped after the third.
using System.Reflection;
using MAUIPrototype.Model.ApiService;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages;
using MAUIPrototype.Pages.AccountPages;

namespace MAUIPrototype.Tests;

public class RequestQueueTests
{
    [Fact]
    public void QueuedRequestOutlivesARestartAndIfRefusedIsPutBackTwiceThenDropped ()
    {
        using var app = new AppUnderTest ();
        app.LogIn ("pat.player@mail.example", "Lucky#2024");
        app.Phone.Tap ("Continue without Second Chance");
        app.WaitForPage<HomePage> ();
        IPlatformApplication.Current!.Services.GetRequiredService<IApiService> ().PostUriWithAuthToQueue ("api/v2/NoSuchEndpoint", "{}");
        // Closed and opened again, the app keeps it queued when its start queues the favourites.
        app.Boot ();
        app.WaitForPage<HomePage> ();

        var api = IPlatformApplication.Current!.Services.GetRequiredService<IApiService> ();
        var queue = (QueueInfo) api.GetType ().GetField ("_authRequestQueue", BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue (api)!;
        var pass = api.GetType ().GetMethod ("SendPendingMsgsAsync", BindingFlags.Instance | BindingFlags.NonPublic)!;
        // Each pass is what the background loop (CheckForPendingMsgsToSend) runs off the UI thread.
        for (int n = 1; n <= 3; n++) {
            var running = Task.Run (() => (Task) pass.Invoke (api, new object [] { queue })!);
            Assert.True (app.Phone.WaitFor (() => running.IsCompleted, 30000), $"pass {n} did not end");
            Assert.Equal (n < 3, !queue.IsEmpty);
        }
    }
}
