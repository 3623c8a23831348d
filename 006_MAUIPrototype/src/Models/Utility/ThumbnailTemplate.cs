using MAUIPrototype.Model;
using MAUIPrototype.Views;

namespace MAUIPrototype.Models.Utility;

/// <summary>
/// Builds one retailer photo thumbnail for the detail view's image strip; a tap on it is handed
/// to the owning view, which opens the full-size carousel at that photo.
/// </summary>
public class ThumbnailTemplate
{
    /// <summary>
    /// The detail view that owns the strip and handles the taps.
    /// </summary>
    public RetailerDetailView root { get; set; }

    public object LoadDataTemplate()
    {
        var image = new Image
        {
            Aspect = Aspect.AspectFill,
            WidthRequest = 100,
            HeightRequest = 100
        };
        image.SetBinding(Image.SourceProperty, nameof(RetailerImage.ThumbnailUrl));

        var tap = new TapGestureRecognizer();
        tap.Tapped += root.RetailerImage_Tapped;
        image.GestureRecognizers.Add(tap);
        return image;
    }
}
