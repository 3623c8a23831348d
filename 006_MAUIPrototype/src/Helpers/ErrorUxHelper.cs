namespace MAUIPrototype.Helpers;

/// <summary>
/// The alerts shown when a server call fails: no connection, a failure with the server's own
/// message, or a failure without one.
/// </summary>
public static class ErrorUxHelper
{
    private const string NetworkErrorTitle = "No Connection";
    private const string NetworkErrorMessage = "Please check your internet connection and try again.";
    private const string ApiFailureTitle = "Something went wrong";
    private const string GenericApiFailureMessage = "We could not complete your request. Please try again later.";

    public static Task ShowNetworkErrorAsync(Page page) => ShowAsync(page, NetworkErrorTitle, NetworkErrorMessage);

    public static Task ShowGenericApiFailureAsync(Page page) => ShowAsync(page, ApiFailureTitle, GenericApiFailureMessage);

    /// <summary>
    /// An empty message falls back to the generic failure text.
    /// </summary>
    public static Task ShowApiFailureMsgAsync(Page page, string message) =>
        ShowAsync(page, ApiFailureTitle, string.IsNullOrWhiteSpace(message) ? GenericApiFailureMessage : message);

    private static Task ShowAsync(Page page, string title, string message)
    {
        // Without a page (a service reporting before any screen shows) the window's page is used.
        var target = page ?? Application.Current?.Windows.FirstOrDefault()?.Page;
        return target == null ? Task.CompletedTask : target.DisplayAlert(title, message, "OK");
    }
}
