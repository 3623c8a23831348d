using System.Text.RegularExpressions;

namespace MAUIPrototype.Helpers;

public static class HtmlHelper
{
    private static readonly Regex FontSizePattern = new(@"font-size\s*:\s*[^;""']+", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

    /// <summary>
    /// Sets the text of a configured HTML fragment to the given font size: sizes written in the
    /// fragment's styles are replaced and the whole is wrapped in a block of that size.
    /// </summary>
    public static string ModifyHtml(string html, int fontSize)
    {
        if (string.IsNullOrWhiteSpace(html))
            return html;

        var resized = FontSizePattern.Replace(html, $"font-size:{fontSize}px");
        return $"<div style=\"font-size:{fontSize}px\">{resized}</div>";
    }
}
