/*
 * Shows the user's second chance entries: a "YOUR ENTRIES" caption, a header view and an entry
 * view that fills the rest of the page. The entry view gets the services, this page and the
 * fromTicketHistory flag, and the header view is built around the entry view. Each time the page
 * appears, it refreshes the entry history from the server behind a loading overlay and then tells
 * the header view to update.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.SecondChanceModels;
using MAUIPrototype.Views.History;
using MAUIPrototype.Views.SecondChance;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace MAUIPrototype.Pages.SecondChancePages;

public class SecondChanceHistoryPage : TrackContentPage
{
    private readonly SecondChanceEntryView _entryView;
    private readonly ISecondChanceScanService _secondChanceScanService;
    private readonly IExternalBrowser _externalBrowser;

    private SecondChanceHistoryHeaderView _secondChanceHeaderView;

    public SecondChanceHistoryPage(ISecondChanceScanService secondChanceScanService, IExternalBrowser externalBrowser, IAkamaiAuthUXService akamaiAuthUXService, bool fromTicketHistory) : base(nameof(SecondChanceHistoryPage))
    {
        Title = "Second Chance";
        _secondChanceScanService = secondChanceScanService;
        _externalBrowser = externalBrowser;
        // Upper-cases the caption with the culture from ConfigurationHelper rather than the
        // device's current culture.
        CustomFontLabel entriesLabel = new CustomFontLabel(14)
        {
            Text = "Your Entries".ToUpper(ConfigurationHelper.CultureInfo),
            BackgroundColor = Colors.White,
            CharacterSpacing = 3,
            HorizontalTextAlignment = TextAlignment.Start,
            Padding = new Thickness(0, 10, 0, 5),
            Margin = new Thickness(20, 0)
        };

        _entryView = new SecondChanceEntryView(secondChanceScanService, externalBrowser, akamaiAuthUXService, this, fromTicketHistory)
        {
            Margin = new Thickness(0, 0),
            VerticalOptions = LayoutOptions.Fill,
        };

        // Created after _entryView because its constructor takes the entry view.
        _secondChanceHeaderView = new SecondChanceHistoryHeaderView(_entryView);

        // The first two rows size to the caption and the header view, and the Star row lets the
        // entry view fill the remaining height.
        Grid grid = new Grid
        {
            Margin = 0,
            RowDefinitions = new RowDefinitionCollection
            {
                new RowDefinition
                {
                    Height = GridLength.Auto
                },
                new RowDefinition
                {
                    Height = GridLength.Auto
                },
                new RowDefinition
                {
                    Height = GridLength.Star
                },
            },
            VerticalOptions = LayoutOptions.Fill
        };
        grid.Add(entriesLabel, 0, 0);
        grid.Add(_secondChanceHeaderView, 0, 1);
        grid.Add(_entryView, 0, 2);

        Content = grid;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        await ShowLoadingOverlayAsync("Loading...", async () =>
        {
            await _secondChanceScanService.UpdateHistoryFromServerAsync(false);
            // Runs only after the awaited history refresh has finished, so the header view reads
            // the updated history.
            _secondChanceHeaderView.UpdateView();
        });
    }
}
