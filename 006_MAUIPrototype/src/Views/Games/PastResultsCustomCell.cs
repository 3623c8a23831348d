/*
 * Builds a white bordered card for one past draw: date and jackpot fill the top row of a
 * two-column grid, and the winning numbers and multiplier sit side by side on a second row that
 * spans both columns. Each label binds by property name to the BindingContext, which is expected
 * to expose WinningNumbersData members, so the card shows no data until a context is set. The
 * labels and layouts are protected readonly fields, so subclasses can reach them once the
 * constructor has finished.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Helpers.ExtensionMethods;
using MAUIPrototype.Model.GamesModels;
#pragma warning disable MEN002 // Line is too long
#pragma warning disable MEN003 // File is too long
namespace MAUIPrototype.Views.Games
{
    public class PastResultsCustomCell : ContentView
    {
        /// <summary>
        /// These fields are assigned only in the constructor below and cannot be replaced
        /// afterwards.
        /// </summary>
        protected readonly CustomFontLabel DateLabel, JackpotLabel, WinningNumbersLabel, MultiplierLabel;
        protected readonly Grid MainLayout;
        protected readonly StackLayout MiddleLayout;

        public PastResultsCustomCell()
        {
            // One device-dependent size is shared by the date and jackpot labels.
            var fontSize = Helpers.EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(12, 16, 16);
            // The margin is applied only horizontally, giving 20 on each side of the date and
            // jackpot labels.
            double margin = 20d;

            DateLabel = new CustomFontLabel(fontSize)
            {
                HorizontalOptions = LayoutOptions.Start,
                Margin = new Thickness(margin, 0)
            }.Bind(Label.TextProperty, nameof(WinningNumbersData.GameDate));

            JackpotLabel = new CustomFontLabel(fontSize)
            {
                HorizontalOptions = LayoutOptions.End,
                Margin = new Thickness(margin, 0)
            }.Bind(Label.TextProperty, nameof(WinningNumbersData.Jackpot));

            // The constructor sets a starting font size, and the FontSizeProperty binding then
            // replaces it with WinningNumbersFontSize once a context supplies that value;
            // CharacterWrap lets a long number string break at any character.
            WinningNumbersLabel = new CustomFontLabel(Helpers.EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(16, 26, 26))
            {
                TextColor = Colors.Black,
                HorizontalOptions = LayoutOptions.Start,
                CenterAligned = true,
                LineBreakMode = LineBreakMode.CharacterWrap,
            }
            .Bind(Label.TextProperty, nameof(WinningNumbersData.WinningNumbers))
            .Bind(Label.FontSizeProperty, nameof(WinningNumbersData.WinningNumbersFontSize));
            MultiplierLabel = new CustomFontLabel(Helpers.EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(16, 26, 26))
            {
                TextColor = Colors.Black
            }.Bind(Label.TextProperty, nameof(WinningNumbersData.Multiplier));

            var winningNumbersLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Center,
                Orientation = StackOrientation.Horizontal,
                Children =
                    {
                        WinningNumbersLabel,
                        MultiplierLabel
                    },
                Spacing = 15d,
            };

            // MiddleLayout is the same instance as the horizontal stack, which exposes the numbers
            // row to subclasses.
            MiddleLayout = winningNumbersLayout;

            // The two equal star columns split the width in half, with the date start-aligned on
            // the left and the jackpot end-aligned on the right; RowSpacing 20 separates the two
            // rows.
            MainLayout = new Grid()
            {
                HorizontalOptions = LayoutOptions.Fill,
                ColumnDefinitions = new ColumnDefinitionCollection()
                {
                    new ColumnDefinition(){ Width = new GridLength(1,GridUnitType.Star) },
                    new ColumnDefinition(){ Width = new GridLength(1,GridUnitType.Star) }
                },
                RowDefinitions = new RowDefinitionCollection()
                {
                    new RowDefinition() { Height = new GridLength(1,GridUnitType.Star) },

                    new RowDefinition() { Height = new GridLength(1,GridUnitType.Star) },
                },
                Margin = new Thickness(0, 10, 0, 10),
                Padding = 0,
                RowSpacing = 20
            };

            MainLayout.Add(DateLabel, 0, 0);
            MainLayout.Add(JackpotLabel, 1, 0);

            MainLayout.Add(MiddleLayout, 0, 1);
            // Spanning both columns lets the centered numbers row use the full card width.
            Grid.SetColumnSpan(MiddleLayout, 2);

            // The Border adds 10 of inner padding on every side and an outer margin of 15
            // horizontally and 8 vertically around the grid.
            var border = new Microsoft.Maui.Controls.Border
            {
                Padding = new Microsoft.Maui.Thickness(10),
                Margin = new Microsoft.Maui.Thickness(15, 8),
                Content = MainLayout,
                BackgroundColor =  Colors.White,
            };

            Content = border;

        }
    }
}
