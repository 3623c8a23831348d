/*
 * Builds, in code, the list item template for one retailer entry: name, address and open-status
 * labels, then a horizontally scrolling row of four thumbnails. Every view binds by property name
 * against the item's binding context, which is expected to be a RetailerListDisplayModel, so text,
 * font sizes, colour and visibility come from the model. CreateThumbnail supplies each image with
 * the same size binding.
 */
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Services;
using Microsoft.Maui.Maps;
using MAUIPrototype.CustomRenderers;
namespace MAUIPrototype.Pages;

public partial class MapPage : ContentPage
{
	public MapPage()
	{
		InitializeComponent();
	}

	private static DataTemplate CreateRetailerItemTemplate()
	{
		// The factory runs once for each item view created, so every entry gets its own controls,
		// bound to that entry's data.
		return new DataTemplate(() =>
		{
			var nameLabel = new Label();
			// Using nameof means a renamed model property breaks the build instead of leaving the
			// binding silently empty.
			nameLabel.SetBinding(Label.TextProperty, nameof(RetailerListDisplayModel.RetailerName));
			nameLabel.SetBinding(Label.FontSizeProperty, nameof(RetailerListDisplayModel.MediumTextSize));

			var addressLabel = new Label();
			addressLabel.SetBinding(Label.TextProperty, nameof(RetailerListDisplayModel.Address2));
			addressLabel.SetBinding(Label.FontSizeProperty, nameof(RetailerListDisplayModel.SmallTextSize));

			var openStatusLabel = new Label();
			openStatusLabel.SetBinding(Label.TextProperty, nameof(RetailerListDisplayModel.OpenStatusText));
			openStatusLabel.SetBinding(Label.FontSizeProperty, nameof(RetailerListDisplayModel.ExtraSmallTextSize));
			openStatusLabel.SetBinding(Label.TextColorProperty, nameof(RetailerListDisplayModel.OpenStatusColor));

			var firstInfoLabel = new Label();
			firstInfoLabel.SetBinding(Label.FontSizeProperty, nameof(RetailerListDisplayModel.ExtraSmallTextSize));

			var secondInfoLabel = new Label();
			secondInfoLabel.SetBinding(Label.FontSizeProperty, nameof(RetailerListDisplayModel.ExtraSmallTextSize));

			var imagesLayout = new HorizontalStackLayout
			{
				Children =
				{
					CreateThumbnail(nameof(RetailerListDisplayModel.ApproachingImageThumbnail)),
					CreateThumbnail(nameof(RetailerListDisplayModel.StorefrontImageThumbnail)),
					CreateThumbnail(nameof(RetailerListDisplayModel.InteriorImage1Thumbnail)),
					CreateThumbnail(nameof(RetailerListDisplayModel.InteriorImage2Thumbnail))
				}
			};

			var imagesScroll = new ScrollView
			{
				Orientation = ScrollOrientation.Horizontal,
				Content = imagesLayout
			};
			// When HasImages is false the strip is hidden and takes no space, so entries without
			// pictures stay compact.
			imagesScroll.SetBinding(VisualElement.IsVisibleProperty, nameof(RetailerListDisplayModel.HasImages));
			imagesScroll.SetBinding(VisualElement.HeightRequestProperty, nameof(RetailerListDisplayModel.ThumbnailSize));

			return new VerticalStackLayout
			{
				Children =
				{
					nameLabel,
					addressLabel,
					openStatusLabel,
					firstInfoLabel,
					secondInfoLabel,
					imagesScroll
				}
			};
		});
	}

	/// <summary>
	/// sourcePath is the name of a model property, not a file path. Width and height share
	/// ThumbnailSize, so a size of 80 gives 80 by 80 images in an 80-high strip.
	/// </summary>
	private static Image CreateThumbnail(string sourcePath)
	{
		var image = new Image();
		image.SetBinding(Image.SourceProperty, sourcePath);
		image.SetBinding(VisualElement.WidthRequestProperty, nameof(RetailerListDisplayModel.ThumbnailSize));
		image.SetBinding(VisualElement.HeightRequestProperty, nameof(RetailerListDisplayModel.ThumbnailSize));
		return image;
	}
}
