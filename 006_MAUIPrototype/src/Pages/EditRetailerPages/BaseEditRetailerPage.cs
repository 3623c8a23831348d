namespace MAUIPrototype.Pages.EditRetailerPages;

public abstract class BaseEditRetailerPage : TrackContentPage
{
    protected bool _didDataChange;

    private Task? _leavingTask;

    public abstract Task OnLeavingPageAsync();

    /// <summary>
    /// Runs leave unless an earlier run is still under way, which is handed back instead: the
    /// list page's Popped handler and the page's own OnNavigatingFrom both ask on leaving.
    /// </summary>
    protected Task LeaveOnceAsync(Func<Task> leave)
    {
        if (_leavingTask is not { IsCompleted: false }) _leavingTask = leave();
        return _leavingTask;
    }
    /// <summary>
    /// Only derived pages set this; other code can only read it.
    /// </summary>
    public bool WasDataConfirmed { get; protected set; }

    public BaseEditRetailerPage(string name) : base(name)
    {
    }

}
