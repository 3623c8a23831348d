/*
 * Builds the scanner overlay drawn over the camera: a header row on top, then a grid with an
 * instruction banner at the top, an empty middle row and a bottom stack with help and flash
 * buttons, a manual-entry link and a close label. Button handlers call back into the
 * IScanDisplayUserInterface given to the constructor, which owns flash state, the help page and
 * scanner reset. The owning page should call OnAppear each time the overlay shows, because it
 * re-enables the help button and redraws the flash button from the stored setting.
 */
using JetBrains.Annotations;
using MAUIPrototype.Controls;
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Services;
using Microsoft.Maui.Controls.Shapes;
using Size = Microsoft.Maui.Graphics.Size;

namespace MAUIPrototype.Views.Scan;

public class ScannerOverlay : Grid
{
    private const string FlashOnSvgFile = "flash_on.png";
    private const string FlashOffSvgFile = "flash_off.png";

    private const string HelpSvgFile = "help_circle.png";
    private const string ManualEntryCopy = "Manually enter Second Chance";
    private const string ManualEntryLink = "https://ticket-portal.example/account/login/";

    /// <summary>
    /// Its label, icon and accessible name are rewritten by DisplayFlashButtons to match the
    /// current flash setting.
    /// </summary>
    private readonly CustomSvgButton _flashButton;
    private readonly CustomSvgButton _scanHelpButton;
    private readonly HeaderView _primaryHeaderView;
    /// <summary>
    /// Used as mainGrid's rows: auto instruction row, star middle row that takes the remaining
    /// height, auto bottom row.
    /// </summary>
    private readonly RowDefinitionCollection _scanRowDefinitions = [];
    private readonly Border _manualEntryButton;
    private readonly IScanDisplayUserInterface _resultUserInterface;

    public ScannerOverlay(IScanDisplayUserInterface scanDisplayUserInterface)
    {
        _resultUserInterface = scanDisplayUserInterface;

        // Outer layout: the auto row holds the header, the star row holds mainGrid.
        RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
        RowDefinitions.Add(new RowDefinition
        {
            Height = new GridLength(1, GridUnitType.Star)
        });

        _scanRowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
        _scanRowDefinitions.Add(new RowDefinition
        {
            Height = new GridLength(1, GridUnitType.Star)
        });
        _scanRowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });



        var isMediumDevice = EvbedexDeviceInfoHelper.DeviceSize >= DeviceSize.Medium;

        var mainGrid = new Grid
        {
            VerticalOptions = LayoutOptions.Fill,
            HorizontalOptions = LayoutOptions.Fill,
            RowSpacing = 0,
            RowDefinitions = _scanRowDefinitions
        };
        mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

        _primaryHeaderView = new HeaderView { HorizontalOptions = LayoutOptions.Fill };

        var whiteTransparent = new BoxView
        {
            VerticalOptions = LayoutOptions.Fill,
            HorizontalOptions = LayoutOptions.Fill,
            BackgroundColor = Colors.White,
            Opacity = 1
        };
        // Medium or larger devices get 32; otherwise Small gets 24 and any other size gets 20.
        var titleLabel = new CustomFontLabel(isMediumDevice
            ? 32
            : EvbedexDeviceInfoHelper.DeviceSize == DeviceSize.Small
                ? 24
                : 20)
        {
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Center,
            TextColor = Colors.Black,
            Text = "Ticket Scanner"
        };
        AutomationProperties.SetName(titleLabel, titleLabel.Text);

        var subLabel = new CustomFontLabel(isMediumDevice
            ? 24
            : 18)
        {
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Center,
            TextColor = Colors.Black,
            AutomationId = "zxingDefaultOverlay_TopTextLabel",
            Text = "Center barcode to scan"
        };
        AutomationProperties.SetName(subLabel, subLabel.Text);

        var instructionOverlay = new StackLayout
        {
            BackgroundColor = Colors.LightGray,
            Orientation = StackOrientation.Vertical,
            Padding = new Thickness(0, (EvbedexDeviceInfoHelper.DeviceSize == DeviceSize.Small ? 5 : 10), 0, 10),
            Margin = new Thickness(0, 0, 0, 0),
            Spacing = 2,
            Children =
            {
                titleLabel,
                subLabel
            }
        };

        // The help handler is async and goes in as a Func<Task>; the flash handler below is sync
        // and goes in as an Action.
        _scanHelpButton = CreateScannerButton("SHOW HELP", HelpSvgFile,
            async () => await ShowHelpPageAsync(scanDisplayUserInterface));

        _flashButton = CreateScannerButton("FLASH ON", FlashOnSvgFile, null, ToggleFlash);
        // Overrides the "Show Scan Help Button" name that CreateScannerButton gives every button
        // it builds.
        AutomationProperties.SetName(_flashButton, "Toggle flash button");

        var cancelButton = new TappableCustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(14, 16, 18), true,
            Colors.White, ProcessCancelButtonAsync)
        {
            Text = "Close Scanner",
            HorizontalOptions = LayoutOptions.Center,
            Padding = new Thickness(10, 10),
            VerticalOptions = LayoutOptions.End
        };

        _manualEntryButton = CreateManualEntryButton(ManualEntryCopy);

        AutomationProperties.SetName(cancelButton, "Close Scanner Button");

        var horizontalLayout = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            HorizontalOptions = LayoutOptions.Center,
            Margin = new Thickness(0, 10, 0, 10),
            Padding = 0,
            Spacing = 10,
            Children =
            {
                _scanHelpButton,
                _flashButton
            }
        };

        var bottomStack = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.End,
            Margin = new Thickness(0, 0, 0, 10),
            Spacing = 10,
            Children =
            {
                horizontalLayout,
                _manualEntryButton,
                cancelButton
            }
        };

        // With no row given, the banner goes into row 0; row 1 stays empty.
        mainGrid.Add(instructionOverlay);
        mainGrid.Add(bottomStack, 0, 2);

        Add(_primaryHeaderView);
        this.Add(mainGrid, 0, 1);
    }

    /// <summary>
    /// Pops a modal only when one is on the stack, then resets the scan display and clears its
    /// status. Only after that does it navigate to the absolute "///home" route.
    /// </summary>
    private async Task ProcessCancelButtonAsync()
    {
        if (Navigation.ModalStack.Count > 0)
        {
            await Navigation.PopModalAsync();
        }
        _resultUserInterface.ResetView();
        _resultUserInterface.ClearScannerStatus();

        await Shell.Current.GoToAsync("///home");
    }

    /// <summary>
    /// If no IExternalBrowser is registered, the lookup returns null and the tap does nothing.
    /// </summary>
    private static async Task ManualSecondChanceLinkAsync()
    {
        var externalBrowser = ServiceHelper.GetService<IExternalBrowser>();
        if (externalBrowser != null)
        {
            await externalBrowser.OpenPageAsync(ManualEntryLink);
        }
    }

    /// <summary>
    /// Speaks a confirmation only in accessibility mode. The 500 ms wait runs either way, so
    /// callers always get the same pause before they continue.
    /// </summary>
    public async Task SetScanLineScanningDoneAsync()
    {
        if (MobileDeviceInfoService.IsAccessibilityModeOn)
        {
            await TextToSpeech.SpeakAsync("Barcode recognized");
        }

        await Task.Delay(500);
    }

    /// <summary>
    /// Disables the help button before awaiting, so repeat taps are ignored. Only OnAppear turns it
    /// back on.
    /// </summary>
    private async Task ShowHelpPageAsync(IScanDisplayUserInterface scanDisplayUserInterface)
    {
        if (!_scanHelpButton.IsEnabled)
        {
            return;
        }

        _scanHelpButton.IsEnabled = false;
        await _resultUserInterface.ShowHelpPageAsync(scanDisplayUserInterface);
    }

    /// <summary>
    /// Reads the setting back after toggling instead of flipping the label locally, so the button
    /// follows whatever state the interface reports.
    /// </summary>
    private void ToggleFlash()
    {
        _resultUserInterface.ToggleScanFlash();
        DisplayFlashButtons();
    }

    /// <summary>
    /// Runs on the main thread because it changes UI properties and may be called from other
    /// threads. When flash is on, the button offers "FLASH OFF" with the off icon, and the reverse
    /// when it is off.
    /// </summary>
    private void DisplayFlashButtons()
    {
        MainThread.BeginInvokeOnMainThread(() =>
        {
            if (_resultUserInterface.GetScanFlashSetting())
            {
                _flashButton.CustomFontLabel.Text = "FLASH OFF";
                _flashButton.logo.Source = FlashOffSvgFile;
                AutomationProperties.SetName(_flashButton, "Turn Flash Off Button");
            }
            else
            {
                _flashButton.CustomFontLabel.Text = "FLASH ON";
                _flashButton.logo.Source = FlashOnSvgFile;
                AutomationProperties.SetName(_flashButton, "Turn Flash On Button");
            }
        });
    }

    /// <summary>
    /// Re-enables help after a return from the help page and syncs the flash button with the
    /// current setting.
    /// </summary>
    public void OnAppear()
    {
        _scanHelpButton.IsEnabled = true;
        DisplayFlashButtons();
    }

    private BoxView CreateTransparentBannerView()
    {
        var transparentBoxView = new BoxView
        {
            VerticalOptions = LayoutOptions.Fill,
            HorizontalOptions = LayoutOptions.Fill,
            BackgroundColor = Colors.Black,
            Opacity = 0.7
        };

        return transparentBoxView;
    }

    /// <summary>
    /// Builds a rounded, blue-outlined white card with a keyboard icon in an auto column and the
    /// uppercased text in a star column. Tapping it opens ManualEntryLink in the external browser.
    /// </summary>
    private Border CreateManualEntryButton(string copy)
    {
        var _ = Application.Current;

        // Icon side is 10 on small devices, 15 on medium and 20 otherwise.
        var iconSize = EvbedexDeviceInfoHelper.IsSmall ? 10 : EvbedexDeviceInfoHelper.IsMedium ? 15 : 20;
        var image = new Image()
        {
            Source = "keyboardblue.png",
            WidthRequest = iconSize,
            HeightRequest = iconSize
        };

        var label = new CustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(12, 14, 16), false)
        {
            Text = copy,
            TextColor = Colors.CornflowerBlue,
            HorizontalOptions = LayoutOptions.Center,
            Padding = new Thickness(10, 0),
            TextTransform = TextTransform.Uppercase
        };

        var contentGrid = new Grid
        {
            HorizontalOptions = LayoutOptions.Fill,
            Padding = new Thickness(5, 0, 5, 0),
            BackgroundColor = Colors.White,
            ColumnSpacing = 5,
            ColumnDefinitions =
            {
                new ColumnDefinition { Width = GridLength.Auto },
                new ColumnDefinition { Width = GridLength.Star }
            }
        };
        contentGrid.Add(image, 0, 0);
        contentGrid.Add(label, 1, 0);

        var roundedButton = new Border
        {
            Opacity = 1,
            Stroke = Colors.CornflowerBlue,
            Content = contentGrid,
            BackgroundColor = Colors.White,
            StrokeShape = new RoundRectangle
            {
                CornerRadius = new CornerRadius(10)
            },
            Padding = 10
        };
        var tap = new TapGestureRecognizer();
        tap.Tapped += async (s, e) => await ManualSecondChanceLinkAsync();
        roundedButton.GestureRecognizers.Add(tap);

        return roundedButton;
    }

    /// <summary>
    /// Either callback may be null. Both are passed to CustomSvgButton, which decides how taps use
    /// them.
    /// </summary>
    private CustomSvgButton CreateScannerButton(string text, string image,
        [CanBeNull] Func<Task> onTap = null, [CanBeNull] Action onTapAction = null)
    {
        var iconDimmensions = EvbedexDeviceInfoHelper.IsSmall ? 10 : EvbedexDeviceInfoHelper.IsMedium ? 15 : 20;
        // The icon is 1.25 times taller than wide: on a medium device 15 × 18.75, which the int
        // casts below turn into 15 × 18.
        var logoSize = new Size(iconDimmensions, iconDimmensions * 1.25);
        var padding = new Size(4, 2);
        // The label font size is 9, 10 or 12 for small, medium or other devices.
        var customSvgButton = new CustomSvgButton((int)logoSize.Width, (int)logoSize.Height, text, image,
            EvbedexDeviceInfoHelper.IsSmall ? 9 : EvbedexDeviceInfoHelper.IsMedium ? 10 : 12, (int)padding.Width,
            (float)padding.Height, onTapAction, onTap)
        {
            VerticalOptions = LayoutOptions.Center,
            Margin = new Thickness(10, 10),
            BackgroundColor = Colors.White,
            Opacity = 1,
            Stroke = Colors.White,
            CustomFontLabel =
            {
                TextColor = Colors.CornflowerBlue
            }
        };

        customSvgButton.MainLayout.Padding = new Thickness(0, 0, 5, 0);
        customSvgButton.MainLayout.Spacing = 5;

        // Puts the composite button in the accessibility tree as one element. Each button gets the
        // help name here, so callers must rename any other button.
        AutomationProperties.SetIsInAccessibleTree(customSvgButton, true);
        AutomationProperties.SetName(customSvgButton, "Show Scan Help Button");

        return customSvgButton;
    }
}
