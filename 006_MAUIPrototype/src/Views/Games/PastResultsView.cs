/*
 * Builds a white card showing one past game result. The top row puts the date on the left and the
 * jackpot on the right. Below it, a centered horizontal row holds the winning numbers, a round
 * colored badge with the special number, and a multiplier. The constructor builds every control
 * once, with font sizes scaled to the device, and UpdateScreen fills them from a
 * WinningNumbersData. The same card can therefore be refilled for another result.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.GamesModels;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;
using Border = Microsoft.Maui.Controls.Border;
using Colors = Microsoft.Maui.Graphics.Colors;
using Grid = Microsoft.Maui.Controls.Grid;
using Image = Microsoft.Maui.Controls.Image;
namespace MAUIPrototype.Views.Games;


public class PastResultsView : ContentView
{
    protected readonly CustomFontLabel DateLabel;
    protected readonly CustomFontLabel JackpotLabel;
    protected readonly CustomFontLabel WinningNumbersLabel;
    protected readonly CustomFontLabel MultiplierLabel;
    protected readonly Border SpecialNumberBorder;
    protected readonly CustomFontLabel SpecialNumberView;
    protected readonly StackLayout MainLayout;
    protected readonly StackLayout MiddleLayout;
    /// <summary>
    /// Color and SpecialNumber are written only by UpdateScreen and hold the values it last
    /// applied.
    /// </summary>
    protected Color Color;
    protected string SpecialNumber;
    public PastResultsView()
    {
       

        #region Assignments final
        // Three candidate sizes go to the helper, which picks one based on the device; the date
        // and jackpot labels share the result.
        var fontSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(12, 14, 16);
        DateLabel = new CustomFontLabel(fontSize)
        {
            HorizontalOptions = LayoutOptions.Start
        };
        JackpotLabel = new CustomFontLabel(fontSize)
        {
            HorizontalOptions = LayoutOptions.End
        };
        SpecialNumberBorder = new Border()
        {
            HeightRequest = 35,
            WidthRequest = 35
        };
        // A corner radius of 20 is more than half of the 35-unit side, so the badge draws as a
        // circle.
        SpecialNumberBorder.StrokeShape = new RoundRectangle
        {
            CornerRadius = 20
        };
        SpecialNumberView = new CustomFontLabel(15, bold: true)
        {
            TextColor = Colors.White,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center
        };
        SpecialNumberBorder.Content = SpecialNumberView;
        // NoWrap keeps the winning numbers on a single line; text too long for the row is cut off
        // instead of wrapping.
        WinningNumbersLabel = new CustomFontLabel()
        {
            TextColor = Colors.Black,
            CenterAligned = true,
            LineBreakMode = LineBreakMode.NoWrap,
            VerticalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Start,
            HorizontalOptions = LayoutOptions.Start
        };

        var multiplierFontSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(14, 18, 26);
        // The fixed 40-unit width with end alignment keeps the multiplier column the same size
        // whatever its text.
        MultiplierLabel = new CustomFontLabel(multiplierFontSize, bold: true)
        {
            TextColor = Colors.Black,
            LineBreakMode = LineBreakMode.NoWrap,
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.End,
            WidthRequest = 40,
            HorizontalTextAlignment = TextAlignment.End
        };
        #endregion

        MiddleLayout = new StackLayout()
        {
            HorizontalOptions = LayoutOptions.Center,
            Orientation = StackOrientation.Horizontal,
            Spacing = 10,
            Children =
            {
                WinningNumbersLabel,
                SpecialNumberBorder,
                MultiplierLabel
            }
        };

        // Two equal star columns give the date and the jackpot half of the row's width each.
        var firstLineLayout = new Grid
        {
            ColumnSpacing = 10,
            ColumnDefinitions =
            {
               new ColumnDefinition
               {
                 Width = new GridLength(1,GridUnitType.Star)
               },
               new ColumnDefinition
               {
                 Width = new GridLength(1,GridUnitType.Star)
               }
            }
        };
        firstLineLayout.Add(DateLabel, 0, 0);
        firstLineLayout.Add(JackpotLabel, 1, 0);

        MainLayout = new StackLayout()
        {
            HorizontalOptions = LayoutOptions.Center,
            Orientation = StackOrientation.Vertical,
            Padding = new Thickness(0, 10, 0, 10),
            Spacing = 10,
            Children =
            {
                firstLineLayout,
                MiddleLayout
            }
        };
       // Both branches give 15, and the padding below gives 10 on either branch, so the spacing is
       // the same on every platform.
       var horizontalMargin = DeviceInfo.Platform == DevicePlatform.iOS
            ? 15
            : 15;
        var horizontalPadding = DeviceInfo.Platform == DevicePlatform.iOS
             ? 10
             : 10;
        Content = new Border
        {
            BackgroundColor = Colors.White,
            Stroke = Colors.White,
            Padding = new Thickness(horizontalPadding, 10),
            Margin = new Thickness(horizontalMargin, 8),
            Content = MainLayout
        };
    }
    public void UpdateScreen(WinningNumbersData winningNumbersData)
    {
        // Scales the font size from the data down by device size. For example, a size of 20
        // becomes 14 on small devices, 16 on medium devices and stays 20 otherwise.
        var wFontSize = EvbedexDeviceInfoHelper.IsSmall
            ? winningNumbersData.WinningNumbersFontSize - 6
            : EvbedexDeviceInfoHelper.IsMedium
            ? winningNumbersData.WinningNumbersFontSize - 4
            : winningNumbersData.WinningNumbersFontSize;

        WinningNumbersLabel.FontSize = wFontSize;
        WinningNumbersLabel.Text = winningNumbersData.WinningNumbers;

        MultiplierLabel.Text = winningNumbersData.Multiplier;
        SpecialNumber = winningNumbersData.SpecialNumber;
        DateLabel.Text = winningNumbersData.GameDate;
        JackpotLabel.Text = winningNumbersData.Jackpot;
        Color = winningNumbersData.SpecialNumberColor;
        // The fill and the stroke use the same color, so the badge outline blends into its fill.
        SpecialNumberBorder.Background = Color;
        SpecialNumberBorder.Stroke = Color;
        // The badge shows the same special number that is stored in the SpecialNumber field above.
        SpecialNumberView.Text = winningNumbersData.SpecialNumber;
    }
}
