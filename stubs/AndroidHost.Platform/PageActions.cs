// Part of the phone stand-in: what the platform does once a page is on screen. An alert asked for on a page
// that had no handler yet (e.g. from App.OnStart) waits in the page's pending actions; the platform runs
// them when the page appears, so the alert shows.
using System.Reflection;

namespace AndroidHost;

public sealed partial class Phone
{
    static readonly FieldInfo? pendingActions = typeof (Page).GetField ("_pendingActions", BindingFlags.NonPublic | BindingFlags.Instance);

    void RunPendingActions (Element element)
    {
        if (element is not Page { Handler: not null, Window: not null } page || pendingActions?.GetValue (page) is not List<Action> { Count: > 0 } pending)
            return;
        var actions = pending.ToList ();
        pending.Clear ();
        foreach (var action in actions)
            Ui.Dispatch (action);
    }
}
