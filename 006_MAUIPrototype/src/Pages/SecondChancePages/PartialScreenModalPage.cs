/*
 * Hosts a view in a CommunityToolkit popup on a white two-row grid, with an optional close icon in
 * an auto-sized top row and the content in the star row beneath it. Tapping the icon shows the
 * shared loading overlay, closes this popup and runs the optional close callback. The overlay
 * helper then pops the loading page again, even if closing or the callback throws.
 */
using System.Threading.Tasks;
using CommunityToolkit.Maui.Views;
using MAUIPrototype.Pages.SecondChancePages;
using Microsoft.Maui.Controls;

namespace MAUIPrototype.Pages.SecondChancePages;

public class PartialScreenModalPage : Popup
{
    private readonly Grid _popupLayout;
    private readonly Image _closeButton;

    public PartialScreenModalPage(ContentView popupContentView, string name, bool showCloseButton = true,
        Func<Task> closeFunc = null)
    {
        _closeButton = new Image
        {
            Source = "x.png",
            HorizontalOptions = LayoutOptions.End, 
            WidthRequest = 30,
            HeightRequest = 30,
            Margin = new Thickness(0, 10, 10, 0)
        };
        var closeTapped = new TapGestureRecognizer();
        if (closeFunc != null)
        {
            // The popup is closed before closeFunc runs, so the callback cannot rely on this popup
            // still being shown, and the loading overlay stays up until closeFunc finishes.
            closeTapped.Tapped += async (s, e) =>
            {
                await TrackContentPage.ShowLoadingOverlayAsync("Loading...", async () =>
                {
                    await CloseAsync();
                    await closeFunc();
                });
            };
        }
        else
        {
            closeTapped.Tapped += async (s, e) =>
            {
                await TrackContentPage.ShowLoadingOverlayAsync("Loading...", async () =>
                {
                    await CloseAsync();
                });
            };
        }
        _closeButton.GestureRecognizers.Add(closeTapped);

        _popupLayout = new Grid
        {
            BackgroundColor = Colors.White, RowDefinitions = new RowDefinitionCollection
            {
                new() { Height = new GridLength(1, GridUnitType.Auto) },
                new() { Height = new GridLength(1, GridUnitType.Star) }
            }
        };

        // Without the icon, the auto-height row has no children, so the content starts at the top
        // of the grid.
        if (showCloseButton)
        {
            _popupLayout.Add(_closeButton, 0, 0);
        }

        if (popupContentView != null)
        {
            _popupLayout.Add(popupContentView, 0, 1);
        }

        Content = _popupLayout;
    }

    /// <summary>
    /// Adds into the content cell without removing what is already there, so if the constructor
    /// already placed content, both views occupy row 1.
    /// </summary>
    public void SetContentView(ContentView view)
    {
        _popupLayout.Add(view, 0, 1);
    }
}
