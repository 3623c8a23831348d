using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Enums;

namespace MAUIPrototype.Model
{
    /// <summary>
    /// ImageUri and Resource are two ways to supply the card image: a full URL or a local resource
    /// file.
    /// </summary>
    public class AppCardModel
    {
        // ImageUri is an albatross image.  It is a fully qualified URL
        // Resource is typically a jpg file
        // I did it this way in case we want images that operate across platforms.
        // Android and Apple may want to have nativie type image files, such as .SVG
        public string? ImageUri { get; set; }
        public string? Resource { get; set; }
        public string? Title { get; set; }
        public string? Description { get; set; }
        public string? CTAText { get; set; }
        public string? Url { get; set; }
        public bool OpenInWebview { get; set; }
        public ToutType ToutType { get; set; }
        public string? Category { get; set; }
    }

    /// <summary>
    /// A card that also records which game was won.
    /// </summary>
    public class WinnerCardModel : AppCardModel
    {
        public string? Game { get; set; }
    }
}
