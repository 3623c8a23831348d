/*
 * Confirmation popup shown after a Second Chance entry succeeds. The constructor fills the XAML
 * labels from a SecondChanceResponse and adds a tappable "My Lottery" link in code. Tapping that
 * link closes the popup and routes to the My Lottery shell page. The button handler instead closes
 * the popup and then hands back to the UX service and the scan display page to return to scanning.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.SecondChanceModels;
using MAUIPrototype.Pages.ScanPages;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;
using Newtonsoft.Json.Linq;

namespace MAUIPrototype.Pages.SecondChancePages;

public partial class SecondChanceSuccessPopup : PartialPopupWindow
{
    private readonly ISecondChanceUXService _uxService;
    private readonly ScanDisplayInfoPage _scanDisplayInfoPage;
    public SecondChanceSuccessPopup(ISecondChanceUXService secondChanceUXService, SecondChanceResponse secondChanceResponse,
                                    ScanDisplayInfoPage scanDisplayInfoPage, Func<Task> closefunc, Page parent) : base(closefunc, parent)
    {
        _uxService = secondChanceUXService;
        _scanDisplayInfoPage = scanDisplayInfoPage;
        // InitializeComponent must run before popupGrid and the named labels are used below, since
        // they are created by it.
        InitializeComponent();
        var mynumbersBlurb = new FormattedString();
        mynumbersBlurb.Spans.Add(new Span
        {
            Text = "You can manage all of your Second Chance entries in ",
            FontSize = 13,
        });
        mynumbersBlurb.Spans.Add(new Span
        {
            Text = "My Lottery.",
            FontSize = 14,
            TextDecorations = TextDecorations.Underline,
            FontAttributes = FontAttributes.Bold,
        });
        var mynumbersLabel = new CustomFontLabel() { FormattedText = mynumbersBlurb, 
                                                     VerticalOptions = LayoutOptions.Center, 
                                                     HorizontalOptions =LayoutOptions.Start,
                                                     Margin = new Thickness(15,0),
                                                     HorizontalTextAlignment = TextAlignment.Start,
                                                     FontSize = 13,
        };

        var mynumbersTapped = new TapGestureRecognizer();
        mynumbersTapped.Tapped += async (s, e) =>
        {
            await GoToMyLottery();
        };
        mynumbersLabel.GestureRecognizers.Add(mynumbersTapped);
        // The link label goes in column 0, row 6 of popupGrid.
        popupGrid.Add(mynumbersLabel, 0, 6);

        ticketEnteredLabel.Text = FormatGameName(secondChanceResponse.GameName);
        topPrizeLabel.Text = "$" + secondChanceResponse.Prize;
        drawDateLabel.Text = FormatDrawDate(secondChanceResponse.DrawDate);
        bonusStack.IsVisible = secondChanceResponse.EntryCount > 1; //don't show bonus entries if count is just 1
    }
    private string FormatDrawDate(DateTime? date)
    {
        // A null date or one not after the current local time shows "Coming Soon"; otherwise a
        // future date prints as month/day/two-digit year.
        return date is not null && date.Value > DateTime.Now
            ? date.Value.ToString("MM/dd/yy")
            : "Coming Soon";
    }
    private string FormatGameName(string? name)
    {
        if (name == null) return string.Empty;

        // Only the text before the first hyphen is kept, so "Alpha-7-B" gives "Alpha"; a name
        // without a hyphen is returned unchanged.
        string[] parts = name?.Split('-');
        return parts.Length > 1 ? parts[0] : name;
    }
    private async Task GoToMyLottery()
    {
        // The popup is popped first; the absolute "///" route then resets the shell navigation to
        // mylottery.
        await PageNavigationHelper.SafePopModalAsync(fch.Navigation, this);
        await Shell.Current.GoToAsync("///mylottery");
    }
    private async void Button_Clicked(object sender, EventArgs e)
    {
        // When fch is null, the top modal of the shell's navigation stack is popped instead.
        if (fch != null)
        {
            await PageNavigationHelper.SafePopModalAsync(fch.Navigation, this);
        }
        else
        {
            await Shell.Current.Navigation.PopModalAsync();
        }

        // These run only after the popup is gone, in this order: the scan page is restored before
        // the display page hides its modal.
        await _uxService.PopToScanPageAsync();
        await _scanDisplayInfoPage.HideModalShowScanAsync();
    }
}
