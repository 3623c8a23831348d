/*
 * Builds small onboarding header views in code, with no state kept between calls. LogoTextLayout
 * puts a square image beside a wrapping label, and WelcomeToMyLotteryHeaderLayout stacks two of
 * those rows with the same icon. LoginSecondChanceHeader stacks a captioned image above a centered
 * explanation. LogoTappableLayout sets an image beside a label and an underlined link that runs
 * the supplied async callback. Font sizes and vertical margins come from the device helper's
 * three-size choices.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Helpers;

namespace MAUIPrototype.Views
{
    public static class OnboardPageUtils
    {
        /// <summary>
        /// The image goes in column 0 and the label in column 1. centerAlignImage picks Center or
        /// Start vertical alignment for the image. leftMargin sets both the left and right margins,
        /// while the top and bottom margins come from the device helper.
        /// </summary>
        public static Grid LogoTextLayout(string resource, string text, bool centerAlignImage = true, bool centerAlignText = false, bool orientHorizontal = true, int leftMargin = 35)
        {
            var label = new CustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(12, 14, 16), true) { Text = text, VerticalOptions = LayoutOptions.Center, CenterAligned = centerAlignText, LineBreakMode = LineBreakMode.WordWrap };

            // Width and height use the same fraction of screen width, so the image stays square.
            // For example, a screen width of 400 gives a 72 by 72 image.
            Image image = new Image()
            {
                Source = resource,
                VerticalOptions = centerAlignImage ? LayoutOptions.Center : LayoutOptions.Start,
                WidthRequest = (App.DisplayScreenWidth * 0.18),
                HeightRequest = (App.DisplayScreenWidth * 0.18),
            };

            // The Auto column fits the image, and the Star column takes the remaining width, so
            // long text wraps inside it rather than widening the row.
            Grid grid = new Grid
            {
                ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) },
                        new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
                    },
                ColumnSpacing = 20,
                HorizontalOptions = LayoutOptions.Center,
                Margin = new Thickness(leftMargin, (EvbedexDeviceInfoHelper.SizeBasedOnDevice(6, 8, 10)))
            };

            grid.Add(image, 0, 0);

            grid.Add(label, 1, 0);

            return grid;
        }

        public static StackLayout LoginSecondChanceHeader()
        {
            // This image is sized at 0.2 of screen width, a little larger than the 0.18 used by
            // the logo rows.
            var image = new Image
            {
                Source = "secondchance_yellowcircle.png",
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                WidthRequest = App.DisplayScreenWidth * 0.2,
                HeightRequest = App.DisplayScreenWidth * 0.2
            };

          
            var svLabel = new CustomFontLabel(13, false) {Text = "Second Chance"};
            
            // Spacing 0 keeps the caption directly under the image.
            var combinedImageLabel = new StackLayout
                {Orientation = StackOrientation.Vertical, Spacing = 0, HorizontalOptions = LayoutOptions.Center, Children = {image, svLabel}};

            var text = "If you have previously registered for Second Chance you can use those credentials to log-in. Or just use the email you signed up with.";
            var textLabel = new CustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(16,17,18), false)
                {Text = text, HorizontalTextAlignment = TextAlignment.Center};

            var layout = new StackLayout
            {
                Orientation = StackOrientation.Vertical, HorizontalOptions = LayoutOptions.Center, 
                Children = { combinedImageLabel, textLabel }, Margin = new Thickness(5,0), 
                Spacing = 10
            };
            
            return layout;
        }
        
        public static StackLayout WelcomeToMyLotteryHeaderLayout()
        {
            var text = "Our records show you already have a Scoreboard account. Use those credentials to log-in.";
            // leftMargin 10 narrows the side margins from the default of 35, giving the text more
            // room.
            var layout1 = LogoTextLayout("onboard_thumbsup.png", text, leftMargin: 10);
            
            var text1 = "Soon, you will be able to use your log-in for all My Lottery properties. Learn More";
            var layout2 = LogoTextLayout("onboard_thumbsup.png", text1, leftMargin: 10);
            
            var layout = new StackLayout
            {
                Orientation = StackOrientation.Vertical, Spacing=10, HorizontalOptions = LayoutOptions.Start,
                Children = { layout1, layout2 }
            };
            return layout;
        }
        
        /// <summary>
        /// OnTap is handed to the link label, and the text label is added to the accessibility
        /// tree.
        /// </summary>
        public static Grid LogoTappableLayout(string resource, string text, string linkText, Func<Task> OnTap)
        {
            var label = new CustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(12, 14, 16), true) { Text = text };
            var link = new TappableCustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(12, 14, 16), true, Colors.CornflowerBlue, OnTap) { TextDecorations = TextDecorations.Underline, Text = linkText, VerticalOptions = LayoutOptions.Center };
            AutomationProperties.SetIsInAccessibleTree(label, true);

            var image = new Image
            {
                Source = resource,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = (App.DisplayScreenWidth * 0.18),
                HeightRequest = (App.DisplayScreenWidth * 0.18)
            };

            // Both columns are Auto, so the text column sizes to its content instead of filling
            // the remaining width. The margin is 35 on the sides and 10 on the top and bottom.
            Grid grid = new Grid
            {
                ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) },
                        new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) }
                    },
                RowDefinitions =
                    {
                        new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) },
                        new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) }
                    },
                ColumnSpacing = 20,
                Margin = new Thickness(35,10)
            };

            grid.Add(image, 0, 0);
            // Spanning both rows lets the image sit vertically centered beside both the label in
            // row 0 and the link in row 1.
            image.SetValue(Grid.RowSpanProperty, 2);
            grid.Add(label, 1, 0);
            grid.Add(link, 1, 1);

            return grid;
        }

    }
}
