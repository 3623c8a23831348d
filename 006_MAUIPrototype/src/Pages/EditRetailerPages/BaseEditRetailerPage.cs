namespace MAUIPrototype.Pages.EditRetailerPages;

public abstract class BaseEditRetailerPage : TrackContentPage
{
    protected bool _didDataChange;

    public abstract Task OnLeavingPageAsync();
    /// <summary>
    /// Only derived pages set this; other code can only read it.
    /// </summary>
    public bool WasDataConfirmed { get; protected set; }

    public BaseEditRetailerPage(string name) : base(name)
    {
    }

}
