namespace MAUIPrototype.Helpers;

/// <summary>
/// The app's colours and styles from the Application resources (Resources/Styles), and the text
/// of files shipped in the app package.
/// </summary>
public static class ResourceHelper
{
    private const string ActionColorKey = "LotteryActionColor";
    private const string BackgroundColorKey = "LotteryBackgroundColor";
    private const string GrayColorKey = "LotteryLightGray";
    private const string FilterButtonStyleKey = "FilterButtonStyle";
    private const string ActiveFilterButtonStyleKey = "ActiveFilterButtonStyle";

    /// <summary>
    /// Null while the resources are not loaded or lack the key.
    /// </summary>
    public static Color ActionColor => GetResource<Color>(ActionColorKey);

    public static Color BackgroundColor => GetResource<Color>(BackgroundColorKey);

    public static Color GrayColor => GetResource<Color>(GrayColorKey);

    public static Style FilterButtonStyle => GetResource<Style>(FilterButtonStyleKey);

    public static Style ActiveFilterButtonStyle => GetResource<Style>(ActiveFilterButtonStyleKey);

    /// <summary>
    /// Reads a packaged file (JSON, HTML) as text. A missing or unreadable file gives null.
    /// </summary>
    public static async Task<string> GetJsonFromFile(string fileName)
    {
        if (string.IsNullOrWhiteSpace(fileName))
            return null;

        try
        {
            using var stream = await FileSystem.Current.OpenAppPackageFileAsync(fileName);
            using var reader = new StreamReader(stream);
            return await reader.ReadToEndAsync();
        }
        catch (Exception ex)
        {
            ServiceHelper.GetService<Model.Interfaces.ILogger>()?.LogWarning($"Package file {fileName} not read: {ex.Message}");
            return null;
        }
    }

    private static T GetResource<T>(string key) where T : class
    {
        var resources = Application.Current?.Resources;
        return resources != null && resources.TryGetValue(key, out var value) ? value as T : null;
    }
}
