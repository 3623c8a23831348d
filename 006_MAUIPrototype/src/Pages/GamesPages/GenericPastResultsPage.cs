/*
 * Builds a past-results screen: a game logo, start and end date pickers, an Apply button and a
 * hidden "No results found" label, placed in a four-row grid. Subclasses add their own result list
 * and implement UpdateListAsync, which the Apply button calls. Preload supplies the game config:
 * it sets MaxDays, moves the start date back by that many days and styles the logo. Subclass
 * UpdateListAsync implementations read DrawGameConfigItem, which only Preload sets here. The two
 * DateSelected handlers keep the pickers ordered and no more than MaxDays apart by moving the
 * other picker.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.GamesModels;
using MAUIPrototype.Model.Interfaces;
using Microsoft.Maui.Controls.PlatformConfiguration;
using Color = Microsoft.Maui.Graphics.Color;

namespace MAUIPrototype.Pages.GamesPages;

public abstract class GenericPastResultsPage : TrackContentPage
{
    protected readonly DatePicker StartDatePicker;
    protected readonly DatePicker EndDatePicker;
    protected readonly Grid MainLayout;
    protected readonly CustomFontLabel NoResultsFoundLabel;
    protected readonly IGameService PastResults;
    protected DrawGameConfigItem DrawGameConfigItem;
    protected readonly Image _logoImage;
    protected readonly Border _logoFrame;
    /// <summary>
    /// Zero until Preload runs, so every use of it in the constructor treats the range as zero
    /// days.
    /// </summary>
    protected int MaxDays;


    protected GenericPastResultsPage(IGameService pastResults, string baseName) 
        : base(baseName, null)
    {
        NavigationPage.SetBackButtonTitle(this, "Back");
        Title = "Past Results";
        PastResults = pastResults;

        const int heightRequest = 120;
        // The logo width is a third of the screen width, truncated to an int.
        var widthRequest = (int)App.DisplayScreenWidth / 3;
        _logoImage = new Image { HorizontalOptions = LayoutOptions.Center, HeightRequest = heightRequest, WidthRequest = widthRequest, Margin = new Thickness(20, 15) };
        _logoFrame = new Border { Content = _logoImage, Padding = 0, Margin = 0, MinimumHeightRequest = 90 };

        // MaxDays is still 0 here, so the start picker opens on today; Preload later moves it back
        // by the game's limit.
        StartDatePicker = CreateDatePicker(new DateTime(2007, 7, 1), DateTime.Now.Subtract(TimeSpan.FromDays(MaxDays)), "Start Date for Past Results");
        StartDatePicker.DateSelected += StartDatePicker_DateSelected;

        EndDatePicker = CreateDatePicker(new DateTime(2007, 9, 1), DateTime.Now, "End Date for Past Results");
        EndDatePicker.DateSelected += EndDatePicker_DateSelected;

        var applyButton = new CustomButton("Apply", ResourceHelper.ActionColor, 12, 1.5f)
        {
            HorizontalOptions = LayoutOptions.Center,
            WidthRequest = 130,
            Margin = new Thickness(0, 0, 0, 15)
        };
        // Fetches again using whatever dates the pickers hold when it is tapped.
        applyButton.Clicked += async (s, e) => await UpdateListAsync();


        var fontSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(12, 13, 15);
        var startDateLayout = new StackLayout
        {
            HorizontalOptions = LayoutOptions.Start,
            Orientation = StackOrientation.Horizontal, Spacing = 10, Padding = new Thickness(5),
            Children =
            {
                new CustomFontLabel(fontSize)
                {
                    Text = "Start", VerticalOptions = LayoutOptions.Center
                },
                StartDatePicker
            }
        };

        var endDateLayout = new StackLayout
        {
            HorizontalOptions = LayoutOptions.End,
            Orientation = StackOrientation.Horizontal, Spacing = 10, Padding = new Thickness(5),
            Children =
            {
                new CustomFontLabel(fontSize)
                {
                    Text = "End", VerticalOptions = LayoutOptions.Center
                },
                EndDatePicker
            }
        };

        var buttonTabDates = new StackLayout
        {
            HorizontalOptions = LayoutOptions.Center,
            Orientation = StackOrientation.Horizontal,
            Children =
            {
                startDateLayout,
                endDateLayout
            },
            Spacing = EvbedexDeviceInfoHelper.DeviceSize >= DeviceSize.VeryLarge ? 25 : 15,
            Margin = new Thickness(10, 5)
        };


        NoResultsFoundLabel = new CustomFontLabel(18)
        {
            Text = "No results found", CenterAligned = true, LineBreakMode = LineBreakMode.WordWrap, Margin = new Thickness(15, 25),
            IsVisible = false
        };

        // Rows hold the logo, the date pickers, the Apply button and the results. Only the last
        // row is Auto-sized, so it fits its content. Subclasses put their list in row 3, the same
        // cell as the no-results label.
        MainLayout = new Grid
        {
            RowSpacing = 10,
            Margin = new Thickness(0, 0, 0, 0),
            RowDefinitions =
                [
                    new RowDefinition {Height = new GridLength(1, GridUnitType.Star)},
                    new RowDefinition {Height = new GridLength(1, GridUnitType.Star)},
                    new RowDefinition {Height = new GridLength(1, GridUnitType.Star)},
                    new RowDefinition {Height = new GridLength(1, GridUnitType.Auto)},
                ]
        };
        MainLayout.Add(_logoFrame, 0, 0);
        MainLayout.Add(buttonTabDates, 0, 1);
        MainLayout.Add(applyButton, 0, 2);
        MainLayout.Add(NoResultsFoundLabel, 0, 3);

        Content = MainLayout;
    }

    private static DatePicker CreateDatePicker(DateTime minDate, DateTime nowDate, string automationText)
    {
        // nowDate is the initial selection. MaximumDate blocks future days, and minDate sets the
        // earliest day that can be picked.
        var datePicker = new DatePicker
        {
            Date = nowDate,
            MaximumDate = DateTime.Now,
            MinimumDate = minDate,
            WidthRequest = EvbedexDeviceInfoHelper.IsSmall ? 85 : EvbedexDeviceInfoHelper.IsMedium ? 100 : 110,
            VerticalOptions = LayoutOptions.Center,
            Format = "MM/dd/yyyy",
            FontSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(10, 14, 17)
        };

        // The accessible name is set only when a non-blank text is passed.
        if (!string.IsNullOrWhiteSpace(automationText))
        {
            AutomationProperties.SetIsInAccessibleTree(datePicker, true);
            AutomationProperties.SetName(datePicker, automationText);
        }
        return datePicker;
    }
    private void EndDatePicker_DateSelected(object sender, DateChangedEventArgs e)
    {
        // If the new end date is on or before the start date, start moves to MaxDays before it.
        // For example, with MaxDays 30, start on day 120 and end moved to day 100, start becomes
        // day 70.
        if (e.NewDate <= StartDatePicker.Date)
        {
            StartDatePicker.Date = e.NewDate.Value.Subtract(TimeSpan.FromDays(MaxDays));
        }

        // This catches a range that is too wide. With start on day 50 and end on day 100, the span
        // is 50, which is at least 30, so start becomes day 70. A span of exactly MaxDays also
        // matches and sets the same date again.
        if (e.NewDate.Value.Subtract(StartDatePicker.Date.Value) >= TimeSpan.FromDays(MaxDays))
        {
            StartDatePicker.Date = e.NewDate.Value.Subtract(TimeSpan.FromDays(MaxDays));
        }
    }

    private void StartDatePicker_DateSelected(object sender, DateChangedEventArgs e)
    {
        // This mirrors the end handler. If the new start date is on or after the end date, end
        // moves MaxDays forward, for example from start day 100 to end day 130 when MaxDays is 30.
        if (e.NewDate >= EndDatePicker.Date)
        {
            EndDatePicker.Date = e.NewDate.Value.AddDays(MaxDays);
        }

        // A span of MaxDays or more pulls the end date in to start plus MaxDays.
        if (EndDatePicker.Date.Value.Subtract(e.NewDate.Value) >= TimeSpan.FromDays(MaxDays))
        {
            EndDatePicker.Date = e.NewDate.Value.AddDays(MaxDays);
        }
    }

    public void Preload(DrawGameConfigItem drawGameConfigItem)
    {
        // Stored for subclasses, whose UpdateListAsync passes its Name to the game service.
        DrawGameConfigItem = drawGameConfigItem;
        MaxDays = drawGameConfigItem.PastResultsMaxDays;
        // Only the start date is reset; the end date keeps its current value.
        StartDatePicker.Date = DateTime.Now.Subtract(TimeSpan.FromDays(MaxDays));

        // The image source comes from the lowercased name with every "for" replaced by "4", so
        // "Dailyfor" becomes "daily4".
        _logoImage.Source = drawGameConfigItem.Name.ToLower().Replace("for", "4");

        // Stroke and background use the same color, so the border blends into the logo area.
        _logoFrame.Stroke = drawGameConfigItem.LogoColor;
        _logoFrame.BackgroundColor = drawGameConfigItem.LogoColor;
    }

    protected abstract Task UpdateListAsync();
}
