/*
 * Builds a title, a horizontal list of tiles and a retailer link entirely from string bindings. It
 * therefore relies on an inherited BindingContext that exposes ScratchDataModels, RetailerLink and
 * IsVisible; if a name is missing, that part simply stays unbound. CreateTile builds each tile and
 * binds it to one item's BurstImage, Name and TapCommand.
 */
namespace MAUIPrototype.Views;

/// <summary>
/// The home page's featured Scratch-its (FeaturedScratchViewModel.ScratchDataModels) with a link
/// to the retailer map. Hidden while there are no tiles.
/// </summary>
public class FeaturedScratchView : ContentView
{
    public FeaturedScratchView()
    {
        var title = new Label
        {
            Text = "FEATURED SCRATCH-ITS",
            FontSize = 15,
            FontAttributes = FontAttributes.Bold,
            CharacterSpacing = 3,
            TextColor = Colors.Black,
            Padding = new Thickness(15, 0)
        };

        var tiles = new CollectionView
        {
            StyleId = "featuredScratchTiles",
            HeightRequest = 200,
            ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Horizontal) { ItemSpacing = 10 },
            ItemTemplate = new DataTemplate(CreateTile)
        };
        // The path resolves against the section's inherited BindingContext, not against any single
        // tile.
        tiles.SetBinding(ItemsView.ItemsSourceProperty, "ScratchDataModels");

        var retailerLink = new Label
        {
            StyleId = "findRetailerLink",
            Text = "Find a retailer near you",
            TextColor = Color.FromArgb("#0870D9"),
            FontSize = 15,
            HorizontalOptions = LayoutOptions.End,
            Margin = new Thickness(0, 10, 20, 0)
        };
        var linkTap = new TapGestureRecognizer();
        // The gesture picks up the label's binding context, so RetailerLink is looked up on the
        // page's view model.
        linkTap.SetBinding(TapGestureRecognizer.CommandProperty, "RetailerLink");
        retailerLink.GestureRecognizers.Add(linkTap);

        Content = new VerticalStackLayout { Spacing = 8, Children = { title, tiles, retailerLink } };
        // The view binds its own IsVisible to the context's IsVisible, so the view model decides
        // whether the section shows.
        this.SetBinding(IsVisibleProperty, "IsVisible");
    }

    /// <summary>
    /// The list calls this to build a tile's view; every binding inside it resolves against that
    /// tile's item.
    /// </summary>
    private static object CreateTile()
    {
        // The image and the name label share a width of 120, so the name wraps inside the tile, up
        // to two lines.
        var image = new Image { Aspect = Aspect.AspectFit, WidthRequest = 120, HeightRequest = 140 };
        image.SetBinding(Image.SourceProperty, "BurstImage");
        var name = new Label { FontSize = 13, TextColor = Colors.Black, HorizontalTextAlignment = TextAlignment.Center, MaxLines = 2, WidthRequest = 120 };
        name.SetBinding(Label.TextProperty, "Name");

        var tile = new VerticalStackLayout { Spacing = 4, Children = { image, name } };
        var tap = new TapGestureRecognizer();
        tap.SetBinding(TapGestureRecognizer.CommandProperty, "TapCommand");
        tile.GestureRecognizers.Add(tap);
        return tile;
    }
}
