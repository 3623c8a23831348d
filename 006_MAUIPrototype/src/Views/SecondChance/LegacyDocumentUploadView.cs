/*
 * Provides an upload slot for one side of a document, front or back, with two layouts that are
 * swapped in and out. It starts with a prompt: a camera icon and "UPLOAD FRONT" or "UPLOAD BACK".
 * SetImageSource replaces the prompt with a 150 by 150 thumbnail and a Remove link, and sets
 * HasUploadedImage. Remove calls SetDefaultImageSource, which clears the image, brings the prompt
 * back and runs the optional completion action. Only one of the two stacks is a child at any time.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Controls.LegacyControls;

namespace MAUIPrototype.Views.SecondChance
{
	public class LegacyDocumentUploadView : StackLayout
    {
        private readonly Image _cameraImage;
        private readonly Image _defaultImage;
        private readonly StackLayout _uploadedImageView;
        private readonly StackLayout _defaultView;
        private ImageSource ImageSource { get; set; }
        public bool HasUploadedImage { get; set; }
        public bool IsFront { get; set; }

        private Action CompletionAction { get; set; }

        /// <summary>
        /// The imageSource argument is stored and put on the thumbnail, but the view still opens on
        /// the prompt. HasUploadedImage stays false until SetImageSource is called.
        /// </summary>
        public LegacyDocumentUploadView(bool isFront = true, string imageSource = null, Action completionAction = null)
        {
            IsFront = isFront;
            CompletionAction = completionAction;
            ImageSource = imageSource;

            _defaultImage = new Image
            {
                Source = "camera_blue",
                WidthRequest = 50,
                HeightRequest = 50,
                HorizontalOptions = LayoutOptions.Center,
            };

            _cameraImage = new Image
            {
                Source = imageSource,
                WidthRequest = 150,
                HeightRequest = 150,
                Aspect = Aspect.AspectFill,
            };

            var imageBorder = new Microsoft.Maui.Controls.Border()
            {
                Padding = 1,
                Stroke = Colors.Black,
                Content = _cameraImage,
            };

            var removeLabel = new TappableCustomFontLabel(15, false, Colors.CornflowerBlue)
            {
                Text = "Remove"
            };
            // Tapping Remove resets the slot through SetDefaultImageSource.
            removeLabel.SetTapAction(SetDefaultImageSource);

            var side = new StackLayout
            {
                Children =
                {
                    new CustomFontLabel(15) { Text = isFront ? "FRONT" : "BACK" },
                    removeLabel
                }
            };

            _uploadedImageView = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 5 };
            _uploadedImageView.Children.Add(imageBorder);
            _uploadedImageView.Children.Add(side);

            _defaultView = new StackLayout
            {
                Margin = new Thickness(20, 10),
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                Spacing = 15,
                Children =
                {
                    _defaultImage,
                    new CustomFontLabel(16)
                    {
                        Text = isFront ? "UPLOAD FRONT" : "UPLOAD BACK",
                        TextColor = Colors.CornflowerBlue,
                        VerticalOptions = LayoutOptions.Center
                    }
                }
            };

            Children.Add(_defaultView);
        }

        public void SetImageSource(ImageSource imageSource)
        {
            _cameraImage.Source = imageSource;
            ImageSource = imageSource;
            // Clearing before adding keeps exactly one child, so repeated calls never stack the
            // thumbnail layout twice.
            Children.Clear();
            Children.Add(_uploadedImageView);
            HasUploadedImage = true;
        }

        public void SetDefaultImageSource()
        {
            HasUploadedImage = false;
            _cameraImage.Source = null;
            ImageSource = null;
            Children.Clear();
            Children.Add(_defaultView);
            // The completion action runs only on reset, not when an image is set. When it is null,
            // the call is skipped.
            if(CompletionAction != null)
            {
                CompletionAction.Invoke();
            }
        }
    }
}
