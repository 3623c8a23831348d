/*
 * Shows a birthdate as three bordered dropdowns for month, day and year, laid out side by side in
 * equal grid columns. Each dropdown is a DateFrame that keeps a reference to its picker, so
 * validation can read the selections and recolor the borders. ValidateDateView marks missing
 * selections and impossible days in red. PickedDate builds a DateTime from the three selections
 * and relies on validation having passed first.
 */
using MAUIPrototype.CustomRenderers;
using MAUIPrototype.Helpers;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;

namespace MAUIPrototype.Controls;

public class DropdownDateView : Grid
{
    private readonly DateFrame _monthDropDown;
    private readonly DateFrame _dayDropDown;
    private readonly DateFrame _yearDropDown;
    private bool isComplete;

    public DateTime CurrentBirthdate { get; set; }

    /// <summary>
    /// Throws if any picker has no selection, or if the day does not exist in that month, as with
    /// 30 in month 2. Call ValidateDateView first.
    /// </summary>
    public DateTime PickedDate =>
        new (_yearDropDown.SelectedValue,
        _monthDropDown.SelectedValue,
        _dayDropDown.SelectedValue);

    public void SetPickedDate(DateTime dateToSet)
    {
        _yearDropDown.DatePicker.SelectedItem = dateToSet.Year;
        _monthDropDown.DatePicker.SelectedItem = dateToSet.Month;
        _dayDropDown.DatePicker.SelectedItem = dateToSet.Day;
    }

    public DropdownDateView()
    {
        ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
        ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
        ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));

        // CurrentBirthdate has not been assigned yet at this point, so these initial selections
        // come from its default value. Callers show a real date afterward through UpdateUserDate
        // or SetPickedDate.
        _monthDropDown = CreateDatePicker("Month", 12, CurrentBirthdate.Month);
        _dayDropDown = CreateDatePicker("Day", 31, CurrentBirthdate.Day);

        // Offers years from 1920 up to the current year minus 18, so a user cannot pick a birth
        // year that makes them younger than 18 by year.
        _yearDropDown = CreateDatePicker("Year", GetValidYear(), CurrentBirthdate.Year, 1920);

        this.Add(_monthDropDown, 0, 0);
        this.Add(_dayDropDown, 1, 0);
        this.Add(_yearDropDown, 2, 0);

        Margin = new Thickness(0, 0, 10, 0);
    }

    public void UpdateUserDate(DateTime userBirthdate)
    {
        // Reads the userBirthdate argument, so CurrentBirthdate need not be set first.
        _monthDropDown.DatePicker.SelectedItem = userBirthdate.Month;
        _dayDropDown.DatePicker.SelectedItem = userBirthdate.Day;
        _yearDropDown.DatePicker.SelectedItem = userBirthdate.Year;
    }

    /// <summary>
    /// Uses the local clock. Subtracting 18 years and then taking the year gives the current year
    /// minus 18.
    /// </summary>
    private static int GetValidYear()
    {
        return DateTime.Now.AddYears(-18).Year;
    }

    /// <summary>
    /// Puts the picker and a small arrow image in a two-column grid inside a rounded black frame.
    /// The frame's DatePicker property is what validation and PickedDate read later.
    /// </summary>
    private DateFrame CreateDatePicker(string title, int max, int? selected, int min = 1)
    {
        var pickerImage = new Microsoft.Maui.Controls.Image
        {
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            Source = "down.png",
            Margin = new Thickness(0,0,0,0),
            WidthRequest = 10,
            HeightRequest = 10
        };

        CustomPicker customPicker = new CustomPicker
        {
            Title = title,
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Center,
            TextColor = Colors.Black,
            BackgroundColor = Colors.White,
            Margin = new Thickness(2, 0, 2, 0),
            FontSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(12, 14, 16),
            ItemsSource = GetDropdownOptions(max, min),
            SelectedItem = selected
        };

        var tapImage = new TapGestureRecognizer();
        // Tapping the arrow image moves focus to the picker so that it opens.
        tapImage.Tapped += (s, args) =>
        {
            customPicker.Focus();
        };

        pickerImage.GestureRecognizers.Add(tapImage);

        Grid grid = new()
        {
            ColumnDefinitions =
            {
                new ColumnDefinition { Width = GridLength.Star },
                new ColumnDefinition { Width = GridLength.Auto }
            },
            RowDefinitions =
            {
                new RowDefinition { Height = GridLength.Auto }
            }
        };

        grid.Add(customPicker, 0, 0);
        grid.Add(pickerImage, 1, 0);

        return new DateFrame
        {
            Content = grid,
            Stroke = Colors.Black,
            Padding = new Thickness(8),
            Margin = new Thickness(0, 0, 10, 10),
            HorizontalOptions = LayoutOptions.Fill,
            DatePicker = customPicker,
            StrokeShape = new RoundRectangle
            {
                CornerRadius = new CornerRadius(8)
            }
        };
    }

    /// <summary>
    /// isComplete is reset to true, then each ValidateEntry call can clear it. All three calls
    /// always run, so every empty dropdown turns red, not just the first.
    /// </summary>
    public bool ValidateDateView()
    {
        isComplete = true;

        ValidateEntry(_dayDropDown);
        ValidateEntry(_monthDropDown);
        ValidateEntry(_yearDropDown);

        if (!isComplete)
            return isComplete;

        // Reached only when all three have selections, so SelectedValue cannot hit a null item
        // here. For example, with month 2 in a non-leap year, maxDay is 28, so day 29 turns both
        // the day and month borders red.
        int maxDay = DateTime.DaysInMonth(_yearDropDown.SelectedValue, _monthDropDown.SelectedValue);

        if(_dayDropDown.SelectedValue > maxDay)
        {
            _dayDropDown.Stroke = Colors.Red;
            _monthDropDown.Stroke = Colors.Red;
            isComplete = false;
        }

        return isComplete;
    }

    private void ValidateEntry(DateFrame frame)
    {
        // A missing selection turns the border red. A present one restores black, which clears a
        // red border left by an earlier failed check.
        if(frame.DatePicker.SelectedItem is null)
        {
            frame.Stroke = Colors.Red;
            isComplete = false;
            return;
        }

        frame.Stroke = Colors.Black;
    }

    private List<int> GetDropdownOptions(int max, int min = 1)
    {
        List<int> options = new();

        // Both ends are inclusive, so min 1 and max 12 give twelve items. If min is greater than
        // max, the list is empty.
        for(var i = min; i <= max; i++) 
            options.Add(i);

        return options;
    }

    /// <summary>
    /// Rounded border that carries its picker so the outer view can reach the selection.
    /// </summary>
    private class DateFrame : Border
    {
        public CustomPicker DatePicker { get; set; }

        /// <summary>
        /// Items are ints, so their string form parses back to the same number.
        /// </summary>
        public int SelectedValue => int.Parse(DatePicker.SelectedItem.ToString());
    }
}
