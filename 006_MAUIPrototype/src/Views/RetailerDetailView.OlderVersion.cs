/*
 * Shows a retailer's detail panel with a large image and a row of thumbnails, reading its data
 * from the bindable AppService. A thumbnail tap goes to RetailerImage_Tapped, which loads that
 * image into MainImage and logs an analytics event. It then closes the panel if MainGrid is
 * visible, or shows it and attaches a new ColorPickerBehavior. The other tap handler only calls
 * CloseButton.
 */
using MAUIPrototype.Model;
using MAUIPrototype.ViewModel;

namespace MAUIPrototype.Views;

public partial class RetailerDetailView : ContentView
{
	/// <summary>
	/// The handlers read AppService.RetailerDetail, so this must be set before any thumbnail is
	/// tapped.
	/// </summary>
	public static readonly BindableProperty AppServiceProperty =
		BindableProperty.Create(
			nameof(AppService),
			typeof(AppService),
			typeof(FilterResultsItemListView));

	public AppService AppService
	{
		set { SetValue(AppServiceProperty, value); }
		get { return (AppService)GetValue(AppServiceProperty); }
	}

	public DataTemplate ThumbnailTemplate { get; }

	public void RetailerImage_Tapped(object sender, EventArgs e)
	{
		// Works because ThumbnailTemplate makes the sender an Image whose BindingContext is a
		// RetailerImage.
		RetailerImage thumbnailImage = (RetailerImage)((Image)sender).BindingContext;
		int index = AppService.RetailerDetail.Images.IndexOf(thumbnailImage);
		Image fullImage = MainImage;

		// Resets this view's own transforms so each tap starts from the untransformed position.
		TranslationX = 0;
		TranslationY = 0;
		Scale = 1;
		Rotation = 0;

		fullImage.Source = ImageHelper.GetImageUrl(AppService.RetailerDetail.Images[index].ImageUrl, fullImage);

		AnalyticsHelper.TrackEvent("RetailerImageTapped", "retailerId", $"{AppService.RetailerDetail.RetailerID}", "name", AppService.RetailerDetail.Name);

		// Opacity acts as the open flag: nonzero means the panel is showing, so this tap closes
		// it.
		if (MainGrid.Opacity != 0)
		{
			CloseButton(this, null);
			AnalyticsHelper.TrackEvent("RetailerDetailClosed", "retailerId", $"{AppService.RetailerDetail.RetailerID}", "name", AppService.RetailerDetail.Name);
		}
		else
		{
			// Clearing first keeps only one ColorPickerBehavior attached at a time.
			if (VarbColorPicker.Behaviors.Any())
				VarbColorPicker.Behaviors.Clear();

			MainGrid.Opacity = 1;
			// Places the grid below the screen, converting pixels to device-independent units. For
			// example, 2400 px at density 3 gives 2600 / 3 ≈ 867.
			MainGrid.TranslationY = (DeviceDisplay.MainDisplayInfo.Height + 200) / DeviceDisplay.MainDisplayInfo.Density;

			var behavior = new ColorPickerBehavior
			{
				Images = AppService.RetailerDetail.Images,
				AppService = AppService,
				PickedColor = AppService.RetailerDetail.VarbColor,
				LargeImage = MainImage,
				BackgroundGrid = RetailerMainGrid,
				ThumbnailScrollView = ImagesScrollView
			};
			VarbColorPicker.Behaviors.Add(behavior);
		}
	}

	void TapGestureRecognizer_Tapped(System.Object sender, Microsoft.Maui.Controls.TappedEventArgs e)
	{
		CloseButton(this, null);
	}

	public RetailerDetailView()
	{
		InitializeComponent();
		this.BindingContext = AppService;

		// Each thumbnail binds Source to ThumbnailUrl and routes its tap to RetailerImage_Tapped.
		this.ThumbnailTemplate = new DataTemplate(() =>
		{
			var thumbnailImage = new Image
			{
				HeightRequest = 100,
				WidthRequest = 100,
				Aspect = Aspect.AspectFill,
				Margin = new Thickness(0, 0, 5, 0)
			};
			thumbnailImage.SetBinding(Image.SourceProperty, $"{nameof(RetailerImage.ThumbnailUrl)}");

			var thumbnailTap = new TapGestureRecognizer();
			thumbnailTap.Tapped += RetailerImage_Tapped;
			thumbnailImage.GestureRecognizers.Add(thumbnailTap);

			return thumbnailImage;
		});
	}
}
