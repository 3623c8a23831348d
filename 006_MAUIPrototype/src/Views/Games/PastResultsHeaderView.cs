/*
 * Builds the header above a past-results list, stacked vertically as a logo image, a "Draw Date"
 * label over a date picker and Apply button, and a "No results found" label that starts hidden.
 * The caller passes an async callback that the Apply button awaits, and reads SelectedDate to get
 * the chosen date. The picker, layout, label, logo and MaxDays are protected, so subclasses can
 * work with them after construction.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Helpers;
using Microsoft.Maui.Controls;

#pragma warning disable MEN002 // Line is too long

namespace MAUIPrototype.Views.Games
{
    public class PastResultsHeaderView : StackLayout
    {
        protected readonly DatePicker DatePicker;
        protected readonly StackLayout MainLayout;
        protected readonly CustomFontLabel NoResultsFoundLabel;
        protected readonly Image _logoImage;
        protected readonly Border _logoFrame;

        /// <summary>
        /// The picker's starting date is computed from MaxDays as now minus MaxDays days; for
        /// example, 30 gives a date thirty days back.
        /// </summary>
        protected int MaxDays;
        /// <summary>
        /// Date is read through .Value, which throws InvalidOperationException if the picker holds
        /// no date.
        /// </summary>
        public DateTime SelectedDate => DatePicker.Date.Value;

        public PastResultsHeaderView(Func<Task> updateListTask)
        {

            var logoImageWidth = (int)App.DisplayScreenWidth / 3;
            var logoImageHeight = 60;

            // AspectFill with a fixed height of 60 and a fill width scales the image to cover that
            // band and crops any overflow.
            _logoImage = new Image()
            {
                HeightRequest = logoImageHeight,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Start,
                Aspect = Aspect.AspectFill,
                Source = "keno_past_results_header.png"
            };


            // The selectable range runs from 1 July 2007 up to the current moment, and the text
            // passed in becomes the picker's accessible name.
            DatePicker = CreateDatePicker(new(2007, 7, 1), DateTime.Now.Subtract(TimeSpan.FromDays(MaxDays)), "Start Date for Past Results");
            var applyBtn = new CustomButton("Apply", Colors.CornflowerBlue, 12, 1.5f, 4)
            {
                HorizontalOptions = LayoutOptions.Center,
                WidthRequest = 130,
                Margin = new Thickness(0, 0, 0, 0)
            };
            // Each click awaits the caller's callback, so the list update runs only when Apply is
            // pressed, not when the date changes.
            applyBtn.Clicked += async (s, e) =>
            {
                await updateListTask.Invoke();
            };

            var border = new Border
            {
                Stroke = Colors.LightGray,
                Padding = 2,
                Margin = 0,
                Content = DatePicker
            };
            var fontSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(12, 13, 15);
            // On Apple devices the picker is added directly, while elsewhere it is wrapped in the
            // light gray Border created above.
            var horStackLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Center,
                Orientation = StackOrientation.Horizontal,
                Children = {
                    EvbedexDeviceInfoHelper.IsAppleDevice ? DatePicker : border,
                      applyBtn,
                },
                Spacing = 10,
                Padding = 5,
            };

            var horDatePickerLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Center,
                Orientation = StackOrientation.Vertical,
                Children =
                {
                    new CustomFontLabel(14) { Text = "Draw Date", VerticalTextAlignment  = TextAlignment.End },
                    horStackLayout
                },
                Spacing = 2,
                Margin = new Thickness(10, 5),
            };

            // The label starts hidden, so it takes no space until IsVisible is set to true.
            NoResultsFoundLabel = new CustomFontLabel(18)
            {
                Text = "No results found",
                CenterAligned = true,
                LineBreakMode = LineBreakMode.WordWrap,
                Margin = new Microsoft.Maui.Thickness(15, 25),
                IsVisible = false
            };

            Spacing = 0;
            Margin = new(0, 0, 0, 0);
            // The order of the Add calls sets the vertical order: logo, then date controls, then
            // the no-results label.
            Children.Add(_logoImage);
            Children.Add(horDatePickerLayout);
            Children.Add(NoResultsFoundLabel);
        }

        /// <summary>
        /// MaximumDate is set to now, so future dates cannot be picked, and the width steps from 85
        /// to 100 to 110 for small, medium and other devices; the MM/dd/yyyy format shows, for
        /// example, 07/01/2007.
        /// </summary>
        static DatePicker CreateDatePicker(DateTime minDate, DateTime nowDate, string automationText)
        {
            var picker = new CustomDatePicker
            {
                Date = nowDate,
                MaximumDate = DateTime.Now,
                MinimumDate = minDate,
                WidthRequest = EvbedexDeviceInfoHelper.IsSmall
                        ? 85 : EvbedexDeviceInfoHelper.IsMedium
                            ? 100 : 110,
                VerticalOptions = LayoutOptions.Center,
                Format = "MM/dd/yyyy",
                FontSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(10, 14, 17),
                HorizontalOptions = LayoutOptions.Center
            };

            // The accessibility name and tree inclusion are set only when the text is not blank.
            if (!string.IsNullOrWhiteSpace(automationText))
            {
                AutomationProperties.SetIsInAccessibleTree(picker, true);
                AutomationProperties.SetName(picker, automationText);
            }

            return picker;
        }
    }
}
