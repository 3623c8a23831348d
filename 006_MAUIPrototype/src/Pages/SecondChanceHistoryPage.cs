/*
 * Shows the second-chance entry history as a fixed "YOUR ENTRIES" caption, a header view and an
 * entry list, stacked vertically. The constructor builds the entry view first because the header
 * is created from it. Each time the page appears, it refreshes history from the server behind the
 * shared loading overlay and then asks the header to redraw.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Views.History;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace MAUIPrototype.Pages;

public class SecondChanceHistoryPage : TrackContentPage
{
    private readonly SecondChanceEntryView _entryView;
    private readonly ISecondChanceScanService _secondChanceScanService;
    private readonly SecondChanceHistoryHeaderView _secondChanceHeaderView;

    public SecondChanceHistoryPage(ISecondChanceScanService secondChanceScanService,
        IExternalBrowser externalBrowser, IAkamaiAuthUXService uxService, bool fromTicketHistory) : base(
        "SecondChanceHistoryPage")
    {
        Title = "Second Chance";
        _secondChanceScanService = secondChanceScanService;

        var tickets = new CustomFontLabel(14)
        {
            Text = "Your Entries".ToUpper(),
            BackgroundColor = Colors.White,
            CharacterSpacing = 3,
            HorizontalTextAlignment = TextAlignment.Start,
            Padding = new Thickness(0, 10, 0, 5),
            Margin = new Thickness(20, 0)
        };
        
        // Receives this page as its owning page along with the services, and FillAndExpand lets
        // the list take the height left under the caption and header.
        _entryView = new SecondChanceEntryView(secondChanceScanService, externalBrowser, uxService, this,
            fromTicketHistory)
        {
            Margin = new Thickness(0, 0, 0, 0),
            VerticalOptions = LayoutOptions.FillAndExpand
        };

        _secondChanceHeaderView = new SecondChanceHistoryHeaderView(_entryView);

        Content = new StackLayout
        {
            Margin = 0,
            Children =
            {
                tickets,
                _secondChanceHeaderView,
                _entryView
            },
            VerticalOptions = LayoutOptions.Fill
        };
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        // The overlay is popped in a finally block, so a failed refresh still clears it but skips
        // the header update, and the header redraws only after the refresh has completed.
        await ShowLoadingOverlayAsync("Loading...", async () =>
        {
            await _secondChanceScanService.UpdateHistoryFromServerAsync(false);
            _secondChanceHeaderView.UpdateView();
        });
    }
}
