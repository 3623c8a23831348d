/*
 * Builds a static promotional block for My Lottery: artwork on top, then a title and a short
 * description inside a padded stack. It has no state or behaviour beyond its layout.
 */
using MAUIPrototype.Controls;

namespace MAUIPrototype.Views.SecondChance
{
    public class MyLotteryPromoView : StackLayout
    {
        private const string MyLotteryTitle = "What's My Lottery?";
        private const string MyLotteryText = "New! A My Lottery account lets you manage your preferences, app account and Second Chance entries with just a single login. Start today for Lottery the easy way!";

        public MyLotteryPromoView()
        {
            // The width fills the container, the height is fixed at 100 and AspectFill is used, so
            // the artwork is cropped to fit rather than stretched.
            var image = new Image
            {
                Source = "mylottery_app_artwork.jpg",
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Start,
                HeightRequest = 100,
                Aspect = Aspect.AspectFill,
            };

            var cont = new StackLayout
            {
                VerticalOptions = LayoutOptions.Start,
                Spacing = 20,
                Margin = new Thickness(20, 10),
                Children =
                {
                    new CustomFontLabel(19)
                    {
                        Text = MyLotteryTitle
                    },
                    new CustomFontLabel(16)
                    {
                        Text = MyLotteryText
                    }
                }
            };

            // The image is added first so it sits above the text block.
            Children.Add(image);
            Children.Add(cont);
        }
    }
}
