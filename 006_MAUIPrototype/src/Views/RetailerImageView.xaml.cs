/*
 * Displays retailer images in a carousel; side taps move the position one step within bounds, and
 * the close tap clears the binding context and hides the view.
 */
using MAUIPrototype.Model;
using MAUIPrototype.Model.DisplayModels;

namespace MAUIPrototype.Views;

public partial class RetailerImageView : ContentView
{
	public RetailerImageView()
	{
		InitializeComponent();
	}
    private void OnX_Tapped(object sender, TappedEventArgs e)
    {
        BindingContext = null;

        IsVisible = false;
    }

    private void OnRight_Tapped(object sender, EventArgs args)
    {
        // With no ItemsSource, count is null, so the comparison below is false and the position
        // stays put.
        var count = ImagesCarousel.ItemsSource?.Cast<RetailerImage>().Count();

        if (ImagesCarousel.Position+1 < count)
        {
            ImagesCarousel.Position++;
        }
    }

    private void OnLeft_Tapped(object sender, EventArgs args)
    {
        // This stops at the first image instead of wrapping around.
        if (ImagesCarousel.Position > 0)
        {
            ImagesCarousel.Position--;
        }
    }
}
