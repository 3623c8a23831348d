/*
 * Builds a white card that lists two gambling-help resources in a two-column grid, with a logo on
 * the left and text on the right. Tapping a resource's name label opens its website through the
 * injected IExternalBrowser. The first resource also has a button that dials a phone number
 * through the same service. The view keeps no state after construction; all of its behavior lives
 * in the tap and click handlers it attaches.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using MAUIPrototype.Controls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using Colors = Microsoft.Maui.Graphics.Colors;
using Grid = Microsoft.Maui.Controls.Grid;

namespace MAUIPrototype.Views.ResponsibleGaming;

public class RgResourcesView : ContentView
{
    /// <summary>
    /// Opened by the tap handlers on the two name labels below.
    /// </summary>
    private const string OPGRUrl = "https://www.opgr.org/";
    private const string GamTalkUrl = "https://www.gamtalk.org/";

    public RgResourcesView(IExternalBrowser externalBrowser)
    {
        // Both logos use this width so they line up in column 0: 50 on small devices, 70
        // otherwise.
        var imageWidth = EvbedexDeviceInfoHelper.IsSmall ? 50 : 70;

        // Left padding is 5 on small devices and 0 otherwise; the other three sides are 12.
        var mainLayout = new Grid
        {
            Padding = new Thickness(EvbedexDeviceInfoHelper.IsSmall ? 5 : 0, 12, 12, 12),
            RowSpacing = 5,
            ColumnSpacing = 5,
            Margin = new Thickness(0),
            VerticalOptions = LayoutOptions.Fill,
            HorizontalOptions = LayoutOptions.Center,
            ColumnDefinitions =
            {
                new ColumnDefinition
                {
                    // Star widths of 1 and 3 give the logo column a quarter of the grid width and
                    // the text column three quarters.
                    Width = new GridLength(1, GridUnitType.Star)
                },
                new ColumnDefinition
                {
                    Width = new GridLength(3, GridUnitType.Star)
                }
            },
            RowDefinitions =
            {
                new RowDefinition
                {
                    // Star heights of 2 and 1 give the first resource twice the height of the
                    // second, leaving room for its description and call button.
                    Height = new GridLength(2, GridUnitType.Star)
                },
                new RowDefinition
                {
                    Height = new GridLength(1, GridUnitType.Star)
                }
            }
        };

        var opgrSeal = new Image
        {
            Source = "logo_opgr.png",
            VerticalOptions = LayoutOptions.Start,
            WidthRequest = imageWidth,
            Margin = new Thickness(0, 5, 0, 0)
        };
        // Grid.Add takes the column first and then the row, so this places the logo at column 0,
        // row 0.
        mainLayout.Add(opgrSeal, 0, 0);


        var opgrResources = new Label
        {
            Text = "Oregon Problem Gambling Resource",
            TextColor = Colors.CornflowerBlue,
            FontSize = 18
        };

        var opgrResourcesTap = new TapGestureRecognizer();
        // The lambda captures externalBrowser, so the view doesn't need to keep it in a field.
        opgrResourcesTap.Tapped += async (s, e) => { await externalBrowser.OpenPageAsync(OPGRUrl); };
        opgrResources.GestureRecognizers.Add(opgrResourcesTap);

        var opgrDescription = new CustomFontLabel(15)
        {
            Text = "Offering free and confidential problem gambling treatment that works .",
            LineBreakMode = LineBreakMode.WordWrap
        };

        var opgrCallButton = new CustomButton("CALL NOW", Colors.CornflowerBlue, 15, 1.5f)
        {
            HorizontalOptions = LayoutOptions.Start,
            Padding = new Thickness(5, 10),
            VerticalOptions = LayoutOptions.Fill
        };
        // The number is passed unchanged to CallPhoneNumberAsync; how dialing happens depends on
        // the IExternalBrowser implementation.
        opgrCallButton.Clicked += (s, e) => { externalBrowser.CallPhoneNumberAsync("1-877-695-4648"); };

        // A horizontal stack places the name, description and call button side by side in the text
        // column.
        var opgrLayout = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            Spacing = 5,
            Children =
            {
                opgrResources,
                opgrDescription,
                opgrCallButton
            },
            VerticalOptions = LayoutOptions.Start
        };

        mainLayout.Add(opgrLayout, 1, 0);

        var gamTalkResources = new Label
        {
            Text = "GAMTALK",
            TextColor = Colors.CornflowerBlue,
            FontSize = 18
        };

        var gamTalkTap = new TapGestureRecognizer();
        gamTalkTap.Tapped += async (s, e) => { await externalBrowser.OpenPageAsync(GamTalkUrl); };
        gamTalkResources.GestureRecognizers.Add(gamTalkTap);


        var gamTalkDescription = new CustomFontLabel(15)
        {
            Text = "Online support for gambling issues.",
            LineBreakMode = LineBreakMode.WordWrap
        };

        var gamtalkLayout = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            Children =
            {
                gamTalkResources,
                gamTalkDescription
            },
            VerticalOptions = LayoutOptions.Center
        };


        var gamTalkSeal = new Image
        {
            Source = "gamtalk_logo.png",
            VerticalOptions = LayoutOptions.Center,
            WidthRequest = imageWidth
        };
        // Second logo at column 0, row 1, with its text in the next cell.
        mainLayout.Add(gamTalkSeal, 0, 1);

        mainLayout.Add(gamtalkLayout, 1, 1);


        // Wraps the grid to add outer margin, a white background and bottom padding around the
        // whole card.
        var viewContainer = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            Padding = new Thickness(0, 0, 0, 12),
            Margin = new Thickness(15, 5, 15, 0),
            BackgroundColor = Colors.White,
            Children = { mainLayout }
        };

        Content = viewContainer;
    }
}
