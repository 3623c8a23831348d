/*
 * Base page that reports screen analytics and provides a static loading overlay shared by pages
 * and popups. The constructor tracks the screen with Airship once per page instance, while
 * OnAppearing sends an appearing event on every appearance. The overlay helpers push a popup page
 * that a background tap cannot dismiss, run the given work, and then pop the whole popup stack in
 * a finally block, so callers of the task overloads never pop the overlay themselves.
 */
using AirshipDotNet;
using MAUIPrototype.Helpers;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using RGPopup.Maui.Pages;
using RGPopup.Maui.Services;

namespace MAUIPrototype.Pages;

public partial class TrackContentPage : ContentPage
{
    private readonly string _baseName;
    /// <summary>
    /// Null when the running application is not an App.
    /// </summary>
    protected App TheApp => Application.Current as App;

    public TrackContentPage(string baseName, string accessibilityName = null)
    {
        Airship.Analytics.TrackScreen(baseName);
        _baseName = baseName;
        AutomationProperties.SetName(this, accessibilityName);
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        EventTracker.SendScreenAppearingEvent(_baseName);
    }

    /// <summary>
    /// Shows the overlay, runs the task, then pops every popup, also when the task throws.
    /// </summary>
    public static async Task<T> ShowLoadingOverlayAsync<T>(string text, Func<Task<T>> task)
    {
        await InternalShowLoadingOverlayAsync(text);
        try
        {
            return await task();
        }
        finally
        {
            await FinishOverlayAsync();
        }
    }

    public static async Task ShowLoadingOverlayAsync(string text, Func<Task> task)
    {
        await InternalShowLoadingOverlayAsync(text);
        try
        {
            await task();
        }
        finally
        {
            await FinishOverlayAsync();
        }
    }

    /// <summary>
    /// Pops every page on the RGPopup.Maui stack, not only the overlay, and does nothing when the
    /// stack is empty.
    /// </summary>
    public static async Task FinishOverlayAsync()
    {
        if (PopupNavigation.Instance.PopupStack.Count > 0)
        {
            await PopupNavigation.Instance.PopAllAsync(true);
        }
    }

    /// <summary>
    /// Leaves the overlay up, and the caller must end it with FinishOverlayAsync.
    /// </summary>
    public static async Task ShowLoadingOverlayAsync(string text)
    {
        await InternalShowLoadingOverlayAsync(text);
    }

    private static async Task InternalShowLoadingOverlayAsync(string text)
    {
        var loadingText = new Label
        {
            Text = text,
            TextColor = Colors.Black,
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Center,
            Margin = new Thickness(10),
        };
        // With CloseWhenBackgroundIsClicked off, a tap outside cannot dismiss the overlay while
        // work runs, and the padding keeps the gray box inside 40 units at the sides and 75 at top
        // and bottom.
        var popupPage = new PopupPage
        {
            CloseWhenBackgroundIsClicked = false,
            IsAnimationEnabled = false,
            SystemPaddingSides = RGPopup.Maui.Enums.PaddingSide.All,
            HasSystemPadding = true,
            Padding = new Thickness(40, 75),
            Content = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                BackgroundColor = Colors.LightGray,
                Padding = new Thickness(15),
                Children =
                {
                    loadingText,

                    new ActivityIndicator{ IsRunning = true, },
                }
            }
        };

        await PopupNavigation.Instance.PushAsync(popupPage, true);
    }

    /// <summary>
    /// Shows a single-button alert about the connection and completes once the alert is dismissed.
    /// </summary>
    protected async Task ShowInternetWarning()
    {
        await DisplayAlert("Unstable Connection!",
            "You need to be connected to the internet or a stable cell network to use most features on our app." +
            "Try moving to a location with a better connection.", "OK");
    }
}
