/*
 * Builds a confirmation prompt popup with an optional icon over a title, a description, and a
 * button row where OK is always shown and Cancel only when cancel text is given. Both buttons
 * close the popup before running their callback. The OK button is built by SetOKFunc, which the
 * constructor calls and callers may call again to swap the action, and each call replaces the
 * previous button. Because Content is replaced with this prompt's own layout, the base class's
 * grid and close icon are not part of what is shown.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Extensions;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace MAUIPrototype.Pages.SecondChancePages;

public class PartialScreenPromptModal : PartialScreenModalPage
{
    /// <summary>
    /// Read when OK is tapped rather than when the button is built, so the latest value passed to
    /// SetOKFunc is the one that runs.
    /// </summary>
    private Func<Task> _okFunc;
    private string _okText;
    private Grid _buttonStack;
    private Button _okButton;
    private bool _verticalButtons;

    public PartialScreenPromptModal(string ResourceName, string Title, string Description, string OkText,
        string CancelText, Func<Task> OkFunc, Func<Task> CancelFunc, string name, bool verticalButtons = false,
        double popupHeight = .8) : base(null, name)
    {
        _verticalButtons = verticalButtons;
        BackgroundColor = Colors.White;

        _okFunc = OkFunc;
        _okText = OkText;

        // Two equal columns under three rows: the title block and description get auto height, and
        // the button row takes the rest, with each row's content spanning both columns.
        var redeemLayout = new Grid
        {
            Margin = 5,
            RowSpacing = 15,
            ColumnDefinitions = new ColumnDefinitionCollection()
            {
                new() { Width = new GridLength(1, GridUnitType.Star) },
                new() { Width = new GridLength(1, GridUnitType.Star) },
            },
            RowDefinitions = new RowDefinitionCollection
            {
                new() { Height = new GridLength(1, GridUnitType.Auto) },
                new() { Height = new GridLength(1, GridUnitType.Auto) },
                new() { Height = new GridLength(1, GridUnitType.Star) },
            }
        };
        var labelContainer = new StackLayout
        {
            Margin = new Thickness(5, 15, 5, 0),
            Children =
            {
                new Label
                    {
                        Text = Title,
                        FontSize = 16,
                        HorizontalOptions = LayoutOptions.Center,
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalTextAlignment = TextAlignment.Center,
                        VerticalTextAlignment = TextAlignment.Center
                    },
            }
        };

        if (ResourceName != null)
        {
            // The icon is square and sized from the screen width, so on a display 400 units wide,
            // 400 * .14 gives 56 by 56.
            var image = new Image
            {
                Source = ResourceName,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = App.DisplayScreenWidth * .14,
                HeightRequest = App.DisplayScreenWidth * .14,
                Margin = new Thickness(0, 0, 0, 6)
            };
            // Inserted at index 0 so the icon sits above the title label.
            labelContainer.Children.Insert(0, image);
        }

        redeemLayout.Add(labelContainer, 0, 0);
        Grid.SetColumnSpan(labelContainer, 2);

        var label = new Label
        {
            Text = Description, HorizontalOptions = LayoutOptions.Center, FontSize = 16,
            HorizontalTextAlignment = TextAlignment.Center,
            VerticalTextAlignment = TextAlignment.Center,
            Margin = new Thickness(5, 0)
        };

        redeemLayout.Add(label, 0, 1);
        Grid.SetColumnSpan(label, 2);

        _buttonStack = new Grid
        {
            HorizontalOptions = LayoutOptions.Fill, VerticalOptions = LayoutOptions.Center, RowSpacing = 5,
            ColumnSpacing = 5,
            RowDefinitions = new RowDefinitionCollection { new(GridLength.Star) },
            ColumnDefinitions = new ColumnDefinitionCollection { new(GridLength.Star) }
        };

        // Runs before the cancel button is added, but each button gets its own cell, so this order
        // does not change the layout.
        SetOKFunc(_okFunc);

        if (!CancelText.IsEmpty())
        {
            Func<Task> asyncFunc;
            // With no CancelFunc, Cancel only closes the popup; otherwise it closes first and then
            // awaits CancelFunc.
            if (CancelFunc == null)
            {
                asyncFunc = async () => { await CloseAsync(); };
            }
            else
            {
                asyncFunc = async () =>
                {
                    await CloseAsync();
                    await CancelFunc();
                };
            }

            _buttonStack.Add(new SecondaryCustomButton(CancelText, asyncFunc)
            {
                HorizontalOptions = LayoutOptions.Fill,
                FontSize = 14,
            }, 0, 0);
        }

        redeemLayout.Add(_buttonStack, 0, 2);
        Grid.SetColumnSpan(_buttonStack, 2);

        Content = new VerticalStackLayout
        {
            Children = { redeemLayout },
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill,
            Margin = new Thickness(0),
        };
    }

    public void SetOKFunc(Func<Task> okFunc)
    {
        // Removing the old button first keeps repeated calls from stacking several OK buttons in
        // the same cell.
        if (_okButton != null && _buttonStack.Children.Contains(_okButton))
        {
            _buttonStack.Children.Remove(_okButton);
        }

        _okFunc = okFunc;
        var screen = App.DisplayScreenWidth;
        // Rebuilt with the _okText stored by the constructor, and a null _okFunc still lets the
        // button close the popup.
        _okButton = new GeneralLotteryButton(_okText, async () =>
        {
            await CloseAsync();
            if (_okFunc != null)
            {
                await _okFunc();
            }
        })
        {
            HorizontalOptions = LayoutOptions.Fill,
            FontSize = 14,
        };

        // Cancel sits at column 0, row 0. The horizontal layout puts OK at column 1 of that row,
        // to its right, and the vertical layout puts it at column 0, row 1, below Cancel.
        var yIndex = _verticalButtons ? 1 : 0;
        var xIndex = _verticalButtons ? 0 : 1;

        _buttonStack.Add(_okButton, xIndex, yIndex);
    }
}
