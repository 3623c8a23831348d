/*
 * Renders one budget activity as a single grid row showing the date and time, the amount as
 * currency, and a trash icon. Tapping the icon passes the stored BudgetActivity to the removeItem
 * callback from the parent, which decides what removal means; the row changes nothing itself.
 * isHighlighted only switches the background between light gray and white.
 */
using Microsoft.Maui.Controls;
using MAUIPrototype.Controls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using Colors = Microsoft.Maui.Graphics.Colors;

namespace MAUIPrototype.Views.ResponsibleGaming;

public class BudgetActivityItemView : ContentView
{
    private readonly BudgetActivity _budgetActivity;
    private readonly Func<BudgetActivity, Task> _removeItem;

    public BudgetActivityItemView(BudgetActivity budgetActivity, bool isHighlighted,
        Func<BudgetActivity, Task> removeItem)
    {
        _removeItem = removeItem;
        _budgetActivity = budgetActivity;
        // Both text labels share this size: 12 when EvbedexDeviceInfoHelper.IsSmall is set,
        // otherwise 14.
        var fontSize = EvbedexDeviceInfoHelper.IsSmall ? 12 : 14;
        var timePlaced = new CustomFontLabel(fontSize)
        {
            Text = budgetActivity.ActivityTime.ToShortDateString() + " at " +
                   budgetActivity.ActivityTime.ToShortTimeString(),
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Start
        };

        var budget = new CustomFontLabel(fontSize)
        {
            Text = budgetActivity.Amount.ToString("C2"),
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.End,
        };

        var deleteImage = new Image
        {
            Source = "trash.png",
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.End,
            HeightRequest = 20,
            WidthRequest = 25,
            Margin = new Thickness(5, 0)
        };

        var tapGestureRecognizer = new TapGestureRecognizer();
        tapGestureRecognizer.Tapped += (s, e) => { DeleteItem(s); };
        deleteImage.GestureRecognizers.Add(tapGestureRecognizer);


        // The Star column takes all the remaining width, which pushes the amount and the icon in
        // the two Auto columns to the right edge.
        var layout = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition { Width = GridLength.Star },
                new ColumnDefinition { Width = GridLength.Auto },
                new ColumnDefinition { Width = GridLength.Auto }
            },
            Padding = new Thickness(8),
            BackgroundColor = isHighlighted ? Colors.LightGray : Colors.White
        };
        layout.Add(timePlaced, 0, 0);
        layout.Add(budget, 1, 0);
        layout.Add(deleteImage, 2, 0);


        Content = layout;
    }


    /// <summary>
    /// The sender o is ignored. The activity captured at construction identifies which item to
    /// remove.
    /// </summary>
    private async Task DeleteItem(object o)
    {
        await _removeItem(_budgetActivity);
    }
}
