/*
 * Shows a "Not a Winner" message for a scanned ticket that promotes Second Chance registration and
 * offers a "Don't show me this again" checkbox. Both exits, the registration button and the
 * "Continue Without Second Chance" link, first call BeforeClose to save the checkbox state through
 * IUserSettingsService. They then await the caller's cancelFunc. The registration path afterwards
 * asks ISecondChanceUXService to show the name and birthdate step. BeforeClose is public, so a
 * host that closes the view some other way can also call it to save the choice.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using MAUIPrototype.Controls;
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.Interfaces;
using Microsoft.Maui.Layouts;
using Colors = Microsoft.Maui.Graphics.Colors;
using Grid = Microsoft.Maui.Controls.Grid;
using VerticalStackLayout = Microsoft.Maui.Controls.VerticalStackLayout;

namespace MAUIPrototype.Views.Scan;

public class ScratchItNotWinnerNotRegisteredView : ContentView
{
    private readonly ISecondChanceUXService _secondChanceUxService;
    private readonly ILogger _logger;
    private readonly IUserSettingsService _userSettingsService;

    /// <summary>
    /// Adjacent string literals joined with + are combined at compile time, so this stays a valid
    /// const.
    /// </summary>
    private const string Description =
        "But you're still in luck - you can enter this ticket into the Second Chance drawing to get another chance at winning the top prize." +
        " You can register for Second Chance at any point in My Lottery.";

    private const string Title = "Not a Winner";
    private const string CTANotRegistered = "Register for Second Chance";
    private const string DontShowLabel = "Don't show me this again";

    private readonly Grid _mainLayout;
    private readonly MyCheckBox _doNotShowAgainCheckbox;
    private readonly Func<Task> _cancelFunc;

    public ScratchItNotWinnerNotRegisteredView(Func<Task> cancelFunc, ISecondChanceUXService secondChanceUXService,
        IUserSettingsService userSettingsService, ILogger logger)
    {
        _secondChanceUxService = secondChanceUXService;
        _cancelFunc = cancelFunc;
        _logger = logger;
        _userSettingsService = userSettingsService;

        var titleLbl = new Label
        {
            Text = Title,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            FontSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(19, 20, 21),
            CharacterSpacing = 2.0,
            Padding = new Thickness(0, 0, 0, 0),
        };

        var descriptionLbl = new Label
        {
            Text = Description,
            HorizontalOptions = LayoutOptions.Center,
            FontSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(14, 15, 18),
            Margin = new Thickness(12, 0),
        };

        // Square image whose side is a quarter of App.DisplayScreenWidth.
        var image = new Image
        {
            Source = "secondchance_yellowcircle.png",
            VerticalOptions = LayoutOptions.Center,
            WidthRequest = App.DisplayScreenWidth * 0.25,
            HeightRequest = App.DisplayScreenWidth * 0.25,
            Margin = new Thickness(0, EvbedexDeviceInfoHelper.SizeBasedOnDevice(13, 14, 20), 0, 2)
        };
        
        var secondChanceTitle = new CustomFontLabel(13, false) { Text = "Second Chance" };
        
        var secondChanceLayout = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            Spacing = 0,
            HorizontalOptions = LayoutOptions.Center,
            Children =
            {
                image,
                secondChanceTitle
            }
        };
        
        // Starts unchecked, so unless the user ticks it, BeforeClose passes false.
        _doNotShowAgainCheckbox = new MyCheckBox(DontShowLabel,
            EvbedexDeviceInfoHelper.SizeBasedOnDevice(25, 35, 45),
            EvbedexDeviceInfoHelper.SizeBasedOnDevice(25, 35, 65),
            15)
        {
            IsChecked = false
        };


        // StartRegistrationAsync is passed as the button's action, so tapping it runs save, close,
        // then registration.
        var seeProjectedPrize = new GeneralLotteryButton(CTANotRegistered, StartRegistrationAsync)
        {
            FontSize = EvbedexDeviceInfoHelper.SizeBasedOnDevice(13, 14, 16),
            WidthRequest = EvbedexDeviceInfoHelper.SizeBasedOnDevice(200, 250, 280)
        };

        var height = App.DisplayScreenHeight;
        var heightMultiplier = EvbedexDeviceInfoHelper.DoubleBasedOnDeviceLength(0.9, 0.9, 0.8);
        var density = App.DisplayScreenDensity;

        // Six Auto rows stack the children in order: title, description, image block, button,
        // checkbox and link. Each row takes the height of its content, and the single Auto column
        // takes the width of the widest child.
        _mainLayout = new Grid
        {
            Margin = new Thickness(12,
                EvbedexDeviceInfoHelper.SizeBasedOnDevice(10, 13, 18), 12, 0),
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill,
            RowDefinitions =
            {
                new RowDefinition
                {
                    Height = new GridLength(1, GridUnitType.Auto),
                },
                new RowDefinition
                {
                    Height = new GridLength(1, GridUnitType.Auto),
                },
                new RowDefinition
                {
                    Height = new GridLength(1, GridUnitType.Auto),
                },
                new RowDefinition
                {
                    Height = new GridLength(1, GridUnitType.Auto),
                },

                new RowDefinition
                {
                    Height = new GridLength(1, GridUnitType.Auto)
                },
                new RowDefinition
                {
                    Height = new GridLength(1, GridUnitType.Auto)
                }
            },
            ColumnDefinitions =
            {
                new ColumnDefinition
                {
                    Width = new GridLength(1, GridUnitType.Auto)
                }
            }
        };


        // Grid.Add takes the column first and then the row; every child goes in column 0, one per
        // row.
        _mainLayout.Add(titleLbl, 0, 0);
        _mainLayout.Add(descriptionLbl, 0, 1);
        _mainLayout.Add(secondChanceLayout, 0, 2);
        _mainLayout.Add(seeProjectedPrize, 0, 3);
        _mainLayout.Add(_doNotShowAgainCheckbox, 0, 4);
        // Added to column 0 of the sixth row, below the checkbox.
        _mainLayout.Add(new TappableCustomFontLabel(14,false, Colors.CornflowerBlue, async () =>
        {
            // BeforeClose runs before the callback, so the setting is stored even if cancelFunc
            // throws.
            BeforeClose();
            await _cancelFunc();
        })
        {
            Text = "Continue Without Second Chance",
            CenterAligned = true,
            HorizontalOptions = LayoutOptions.Center,
            Margin = new Thickness(0, EvbedexDeviceInfoHelper.SizeBasedOnDevice(3, 5, 15), 0, 0)
        }, 0, 5);


        Content = _mainLayout;
    }
    /// <summary>
    /// Passes the checkbox's current IsChecked value, true or false, with no other check.
    /// </summary>
    public void BeforeClose()
    {
        _userSettingsService.MarkDontShowMeAgain(_doNotShowAgainCheckbox.IsChecked);
    }

    /// <summary>
    /// The steps run in order: save the setting, await cancelFunc, and only then start the name and
    /// birthdate step.
    /// </summary>
    private async Task StartRegistrationAsync()
    {
        BeforeClose();
        await _cancelFunc();
        
        await _secondChanceUxService.ShowNameBirthdateAsync(true);
    }


}
