namespace MAUIPrototype.Helpers;

/// <summary>
/// Reaches the app's dependency container from code that is not built by it (display models,
/// views made with new).
/// </summary>
public static class ServiceHelper
{
    /// <summary>
    /// Null when the type is not registered or the app has not started.
    /// </summary>
    public static T GetService<T>() => Services is { } services ? services.GetService<T>() : default;

    private static IServiceProvider Services =>
        IPlatformApplication.Current?.Services ?? Application.Current?.Handler?.MauiContext?.Services;
}
