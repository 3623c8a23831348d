/*
 * Builds a white card with a title bar, one colored band for each responsible-gaming tip, and an
 * "Explore Tips Again" button that runs an async callback supplied by the caller. The tips and the
 * button all start fully transparent. A caller either reveals them at once with SetTipsOpacity or
 * fades them in one after another with ShowAfterTipsEnded. Both methods work over _tipsLayout,
 * which holds the tip containers in display order.
 */
using System;
using System.Collections.Generic;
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

namespace MAUIPrototype.Views.ResponsibleGaming;

public class AllRGTipsView : ContentView
{
    /// <summary>
    /// Paired with tipColors by index, so tip i is drawn on color i. The constructor reads
    /// tipColors with the indices of this array, so tipColors needs at least as many entries or
    /// construction throws IndexOutOfRangeException.
    /// </summary>
    public static readonly string[] tips =
    {
        "Gamble only for fun",
        "Don't make gambling your only social activity",
        "Budget the money you lose as the cost of your entertainment",
        "Set a dollar limit and stick to it",
        "Don't borrow money to gamble",
        "Don't gamble to win back losses",
        "Don't use gambling as a way to cope with emotional or physical pain"
    };

    public static readonly Color[] tipColors =
    {
        Color.FromArgb("9494ff"),
        Color.FromArgb("ee8e5c"),
        Color.FromArgb("febd1a"),
        Color.FromArgb("c9dd0a"),
        Color.FromArgb("9494ff"),
        Color.FromArgb("ee8e5c"),
        Color.FromArgb("6dc6e7")
    };

    /// <summary>
    /// Keeps a reference to each tip wrapper so their opacity can be changed later without
    /// searching mainLayout's children.
    /// </summary>
    private readonly List<StackLayout> _tipsLayout = new();

    private readonly CustomButton _exploreTipsButton;

    public AllRGTipsView(Func<Task> showTipsFunc)
    {
        // Starts at Opacity 0 so it appears together with the tips rather than before them.
        _exploreTipsButton = new CustomButton("Explore Tips Again", Colors.CornflowerBlue, 10, 1.5f)
        {
            HorizontalOptions = LayoutOptions.End,
            Margin = new Thickness(10, 15),
            Opacity = 0
        };

        _exploreTipsButton.Clicked += async (s, e) => { await showTipsFunc(); };

        var mainLayout = new StackLayout
        {
            BackgroundColor = Colors.White,
            Orientation = StackOrientation.Vertical,
            Padding = new Thickness(10),
            Spacing = 1,
            Margin = new Thickness(16, 10, 16, 5),
            Children =
            {
                new ViewTitleBar("Remember to Play Responsibly")
            }
        };

        for (var i = 0; i < tips.Length; i++)
        {
            // The label and its wrapper use the same background color, so the wrapper's 5-unit
            // vertical padding merges with the label into one solid band.
            var tipLbl = new CustomFontLabel(14, false)
            {
                Text = tips[i],
                BackgroundColor = tipColors[i],
                HorizontalOptions = LayoutOptions.Center,
                TextColor = Colors.Black,
                Margin = new Thickness(10, 10),
                CenterAligned = true
            };

            // Opacity 0 on the wrapper also hides the label inside it, because a parent's opacity
            // applies to its children.
            var tipLayout = new StackLayout
            {
                Children = { tipLbl },
                BackgroundColor = tipColors[i],
                Padding = new Thickness(0, 5),
                Margin = 0,
                Opacity = 0
            };

            _tipsLayout.Add(tipLayout);

            mainLayout.Children.Add(tipLayout);
        }

        // Added after the loop so the button sits below the last tip.
        mainLayout.Children.Add(_exploreTipsButton);

        Content = mainLayout;
    }

    /// <summary>
    /// The default of 1 shows everything instantly. Passing 0 hides it all again, for example to
    /// reset the view before ShowAfterTipsEnded plays the fade once more.
    /// </summary>
    public void SetTipsOpacity(double opacity = 1)
    {
        _tipsLayout.ForEach(s => s.Opacity = opacity);
        _exploreTipsButton.Opacity = opacity;
    }

    public async Task ShowAfterTipsEnded()
    {
        // Each FadeTo is awaited before the next one starts, so the tips appear one at a time.
        // Seven tips plus the button at 700 ms each take about 5.6 seconds in total.
        foreach (var t in _tipsLayout)
        {
            await t.FadeTo(1, 700);
        }

        await _exploreTipsButton.FadeTo(1, 700);
    }
}
