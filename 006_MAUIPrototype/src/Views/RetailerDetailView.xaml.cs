/*
 * Handles taps in a retailer detail panel whose binding context must be a
 * RetailerDetailDisplayModel, cast again in each handler. The back tap returns the parent to its
 * list. The directions, call and website taps pass the retailer's data to services resolved
 * through ServiceHelper. An image tap sends the retailer's gallery to a carousel through
 * WeakReferenceMessenger.
 */
using CommunityToolkit.Mvvm.Messaging;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Views;

/// <summary>
/// Detail view of the selected <c>Retailer</c>
/// </summary>
public partial class RetailerDetailView : ContentView
{
	public RetailerDetailView()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Switches the parent back to the list, hides this view, then reloads retailers and pins
	/// around this retailer's coordinates.
	/// </summary>
	private void TapGestureRecognizer_Tapped(object sender, TappedEventArgs e)
	{
		var model = (RetailerDetailDisplayModel)BindingContext;
		model.ParentModel.IsRetailerListVisible = true;
		model.ParentModel.IsRetailerDetailVisible = false;
		IsVisible = false;
		model.ParentModel.UpdateRetailersAndPinsNearPoint(new Microsoft.Maui.Devices.Sensors.Location(model.Retailer.Latitude, model.Retailer.Longitude));
	}

	private async void DirectionsLogoTappedAsync(object o, TappedEventArgs e)
	{
		var model = (RetailerDetailDisplayModel)BindingContext;
		var mapHelper = ServiceHelper.GetService<IMapService>();
		// The map opens only when a map service was resolved.
		if (mapHelper != null)
		{
			await mapHelper.GoMapLocationAsync(model.Retailer.Latitude, model.Retailer.Longitude, model.Retailer.RetailerName);
		}
	}

	private async void CallLogoTappedAsync(object o, EventArgs e)
	{
		var model = (RetailerDetailDisplayModel)BindingContext;
		var browser = ServiceHelper.GetService<IExternalBrowser>();
		if (model.Retailer == null)
			return;
		await browser.CallPhoneNumberAsync(model.Retailer.Phone);
	}

	private async void WebsiteLogoTappedAsync(object o, TappedEventArgs e)
	{
		var model = (RetailerDetailDisplayModel)BindingContext;
		var browser = ServiceHelper.GetService<IExternalBrowser>();
		if (model.Retailer == null)
			return;
		await browser.OpenPageAsync(model.Retailer.Website);
	}

	internal void RetailerImage_Tapped(object sender, TappedEventArgs e)
	{
		var image = (Image)sender;

		var retailerImage = image.Source as UriImageSource;
		var selectedRetailer = ((RetailerDetailDisplayModel)BindingContext).Retailer;

		if (selectedRetailer == null || retailerImage is null)
			return;
		System.Collections.Generic.List<string> imageUrls = [.. selectedRetailer.ImageUrls.Select(x => x.ImageUrl)];
		// Matches the tapped source against the thumbnail URLs and uses that position in the
		// full-size list, which is in the same order; thumbnails [a, b, c] with b tapped give 1,
		// and an unmatched URI gives -1.
		int index = selectedRetailer.ImageUrls.Select(x=>x.ThumbnailUrl).ToList().IndexOf(retailerImage.Uri.ToString());
        WeakReferenceMessenger.Default.Send(new CarouselImageMessage(imageUrls, index));
	}
}
