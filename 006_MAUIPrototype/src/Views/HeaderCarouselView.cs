/*
 * Shows a horizontal CollectionView of cards bound to HeaderTouts, and CreateCard builds each
 * card. The image, text and tap command for a card come from its item. The card width and the
 * carousel's visibility come from the view model above it.
 */
namespace MAUIPrototype.Views;

/// <summary>
/// The home page's top strip of promotion cards (HeaderCarouselViewModel.HeaderTouts); a tap on a
/// card runs its TapCommand. Hidden while there are no cards.
/// </summary>
public class HeaderCarouselView : ContentView
{
    public HeaderCarouselView()
    {
        var cards = new CollectionView
        {
            StyleId = "headerCards",
            HeightRequest = 220,
            ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Horizontal) { ItemSpacing = 10 },
            ItemTemplate = new DataTemplate(CreateCard)
        };
        cards.SetBinding(ItemsView.ItemsSourceProperty, "HeaderTouts");

        Content = cards;
        Margin = new Thickness(10, 0);
        // The view's IsVisible follows the context's IsVisible property.
        this.SetBinding(IsVisibleProperty, "IsVisible");
    }

    private static object CreateCard()
    {
        // AspectFill at a fixed height of 140 fills the card's width and crops whatever does not
        // fit.
        var image = new Image { Aspect = Aspect.AspectFill, HeightRequest = 140 };
        image.SetBinding(Image.SourceProperty, "ImageSource");
        var title = new Label { FontSize = 15, FontAttributes = FontAttributes.Bold, TextColor = Colors.Black, LineBreakMode = LineBreakMode.TailTruncation };
        title.SetBinding(Label.TextProperty, "Title");
        var description = new Label { FontSize = 13, TextColor = Colors.Black, MaxLines = 2, LineBreakMode = LineBreakMode.TailTruncation };
        description.SetBinding(Label.TextProperty, "Description");

        var card = new Border
        {
            Stroke = Colors.White,
            BackgroundColor = Colors.White,
            StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 6 },
            Content = new VerticalStackLayout { Spacing = 4, Children = { image, title, description } }
        };
        // Inside a card the binding context is the item, so the width is read from the nearest
        // ancestor whose BindingContext is a HeaderCarouselViewModel. If there is no such
        // ancestor, the width stays unset.
        card.SetBinding(WidthRequestProperty, new Binding("CardWidth", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ViewModel.HeaderCarouselViewModel))));
        var tap = new TapGestureRecognizer();
        // The command is bound per item, so each card runs its own item's TapCommand.
        tap.SetBinding(TapGestureRecognizer.CommandProperty, "TapCommand");
        card.GestureRecognizers.Add(tap);
        return card;
    }
}
