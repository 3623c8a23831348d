/*
 * Provides price tiles for scratch tickets and a container that lays them out in wrapping rows and
 * records which prices are chosen. Each PriceFilter tracks its own IsSelected flag and appearance,
 * while ScratchPriceFilterView keeps SelectedFilters, the list SortByIndex filters by. Tile state
 * and the selected list change through separate calls, ToggleSelected and UpdateSelected, so a
 * caller must make both to keep them in step.
 */
using System.Collections.Generic;
using MAUIPrototype.Helpers;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;

namespace MAUIPrototype.Views.Games;

/// <summary>
/// A bordered tile showing "$" plus the price, with a check mark that stays hidden until the tile
/// is selected.
/// </summary>
public class PriceFilter : Border
{
    public bool IsSelected { get; set; }
    public int Price { get; set; }
    private Image _checkMark { get; set; }
    private Controls.CustomFontLabel _label { get; set; }

    public PriceFilter(int price)
    {
        Price = price;
        var text = $"${Price}";
        Stroke = Colors.LightGray;
        // Sized from the screen width. For example, a width of 360 gives 80 per tile.
        WidthRequest = App.DisplayScreenWidth/4.5;
        Padding = new Thickness(2, 10);
        HorizontalOptions = LayoutOptions.Fill;
        _checkMark = new Image()

        {
            Source = "greencheckmark.png",
            IsVisible = false,
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Center,
            HeightRequest = 15,
            WidthRequest = 15
        };

        _label = new Controls.CustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(12, 13, 15), false)
        {
            Text = text,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center
        };

        Grid grid = new()
        {
            ColumnDefinitions =
            {
                new ColumnDefinition {Width = GridLength.Auto},
                new ColumnDefinition {Width = GridLength.Star}
            },
            HorizontalOptions = LayoutOptions.Fill,
            Margin = new Thickness(10, 0)
        };
        grid.Add(_checkMark, 0, 0);
        grid.Add(_label, 1, 0);
        Content = grid;
        
        Margin = new Thickness(1, 1);
    }

    /// <summary>
    /// Flips the selection and keeps the check mark and border color matching it: blue with a check
    /// when selected, gray without one otherwise.
    /// </summary>
    public void ToggleSelected()
    {
        IsSelected = !IsSelected;
        if (IsSelected)
        {
            _checkMark.IsVisible = true;
            Stroke = Colors.CornflowerBlue;
        }
        else
        {
            _checkMark.IsVisible = false;
            Stroke = Colors.LightGray;
        }
    }
}

public class ScratchPriceFilterView : ContentView
{
    /// <summary>
    /// A new list is built on every get, so changing the returned list does not change later reads.
    /// </summary>
    public static List<int> PriceFilters
    {
        get
        {
            return [
             1,
             2,
             3,
             5,
             10,
             20,
             30
            ];
        }
    }

    public List<PriceFilter> PriceFilterButtons { get; set; }

    /// <summary>
    /// Empty means no price filter is applied when sorting.
    /// </summary>
    public List<int> SelectedFilters { get; set; }

    public ScratchPriceFilterView()
    {
        SelectedFilters = new List<int>();
        PriceFilterButtons = new List<PriceFilter>();

        FlexLayout flexlayout = new FlexLayout();
        flexlayout.FlowDirection = FlowDirection.LeftToRight;
        flexlayout.Direction = FlexDirection.Row;
        flexlayout.Wrap = FlexWrap.Wrap;
        flexlayout.Margin = 10;

        // One tile per price, kept in PriceFilterButtons as well so callers can reach each tile
        // after layout.
        foreach (var filter in PriceFilters)
        {
            var priceFilter = new PriceFilter(filter);
            PriceFilterButtons.Add(priceFilter);
            flexlayout.Children.Add(priceFilter);
            
        }

        Content = flexlayout;
    }

    /// <summary>
    /// Toggles membership, so a price is never stored twice. With {5}, passing 5 gives {} and
    /// passing 10 gives {5, 10}.
    /// </summary>
    public void UpdateSelected(int price)
    {
        if (SelectedFilters.Contains(price))
        {
            SelectedFilters.Remove(price);
        }
        else
        {
            SelectedFilters.Add(price);
        }
    }
}
