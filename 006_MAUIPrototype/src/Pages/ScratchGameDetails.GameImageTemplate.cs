/*
 * Builds a data template that shows each item as an aspect-fit image, 150 to 350 units wide, whose
 * source comes from the item's ImageUrl.
 */
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.GameModels;
using MAUIPrototype.Services;

namespace MAUIPrototype.Pages;

public partial class ScratchGameDetails : TrackContentPage
{
    private static DataTemplate CreateGameImageTemplate() => new DataTemplate(() =>
    {
        var image = new Image
        {
            Aspect = Aspect.AspectFit,
            MinimumWidthRequest = 150,
            MaximumWidthRequest = 350
        };
        // The path is resolved against each templated item's binding context.
        image.SetBinding(Image.SourceProperty, nameof(GameImage.ImageUrl));
        return image;
    });
}
