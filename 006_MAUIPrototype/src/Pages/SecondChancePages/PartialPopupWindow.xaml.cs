/*
 * Shows a modal page whose content slides up from the bottom while a black backdrop fades in,
 * starting the first time the page loads. Closing pops the page from the parent's modal stack
 * behind a loading overlay and then runs the optional callback.
 */
using MAUIPrototype.Helpers;

namespace MAUIPrototype.Pages.SecondChancePages;

public partial class PartialPopupWindow : ContentPage
{
	/// <summary>
	/// Optional callback run after the popup is removed; when null, closing only pops the page.
	/// </summary>
	protected readonly Func<Task> _task;
    protected readonly Page _parent;
    protected readonly int TitleSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(19, 20, 21);
    protected readonly int DescriptionSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(16, 15, 15);

    /// <summary>
    /// Logo edge is 18% of screen width, so a 400-wide screen gives 72.
    /// </summary>
    protected readonly double LogoDimension = App.DisplayScreenWidth * .18;
    public PartialPopupWindow(Func<Task> cancelFunc, Page parent)
	{
		InitializeComponent();
		_task = cancelFunc;
		_parent = parent;
        Loaded += Page_Loaded;
    }

    public void PoppingIn()
    {
        // Measured against the window so the content can start exactly one content height below
        // its resting place.
        var contentHeight = Content.Measure(Window.Width, Window.Height).Height;
        Content.TranslationY = contentHeight;
        // Backdrop alpha rises from 0 to 0.7 over 350 ms; the finish callback sets it to exactly
        // 0.7.
        this.Animate("Background", v => Background = new SolidColorBrush(Colors.Black.WithAlpha((float)v)), 0, 0.7, 32, 350, Easing.CubicOut, (v, c) => Background = new SolidColorBrush(Colors.Black.WithAlpha(0.7f)));
        // Offset runs from contentHeight down to 0, so at height 300 and v = 120 the content sits
        // 180 lower; the finish callback sets it to exactly 0.
        this.Animate("Content", v => Content.TranslationY = (int)(contentHeight - v), 0, contentHeight, 16, 500, Easing.CubicInOut, (v, c) => Content.TranslationY = 0);
    }

    private void Page_Loaded(object sender, EventArgs e)
    {
        // Unsubscribed first so the slide-in runs only on the first Loaded event.
        Loaded -= Page_Loaded;
        PoppingIn();
    }

    public async void CloseButton_Tapped(object sender, TappedEventArgs e)
    {
        if (_task != null)
        {
            await TrackContentPage.ShowLoadingOverlayAsync("Loading...", async () =>
            {
                // Popped before the callback runs, so the callback sees the popup already gone.
                await PageNavigationHelper.SafePopModalAsync(_parent.Navigation, this);
                await _task();
            });
        }
        else
        {
            await TrackContentPage.ShowLoadingOverlayAsync("Loading...", async () =>
            {
                await PageNavigationHelper.SafePopModalAsync(_parent.Navigation, this);
            });
        }
        
    }
}
