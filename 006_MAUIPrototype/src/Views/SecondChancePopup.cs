/*
 * Builds a white popup that explains a Second Chance entry and offers two buttons. "Got It" only
 * closes the popup. "How to claim a prize" closes it, switches the shell to the My Lottery route,
 * then pushes ClaimPrizesPage. That page gets the injected claim service and a connectivity
 * service fetched from ServiceHelper.
 */
using CommunityToolkit.Maui.Views;
using MAUIPrototype.Controls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages.MyLotteryPages;

namespace MAUIPrototype.Views;

/// <summary>
/// Explains Second Chance for a ticket already entered, with a link to how prizes are claimed.
/// </summary>
public class SecondChancePopup : Popup
{
    private readonly IClaimPrizesService _claimPrizesService;

    public SecondChancePopup(IClaimPrizesService claimPrizesService)
    {
        _claimPrizesService = claimPrizesService;

        var claimButton = new GeneralLotteryButton("HOW TO CLAIM A PRIZE", ShowClaimPrizesAsync) { AutomationId = "secondChanceClaimButton" };
        var closeButton = new Button { Text = "Got It", AutomationId = "secondChancePopupClose" };
        closeButton.Clicked += async (s, e) => await CloseAsync();

        Content = new VerticalStackLayout
        {
            BackgroundColor = Colors.White,
            Padding = new Thickness(30),
            Spacing = 15,
            Children =
            {
                new Image { Source = "secondchance_yellowcircle", WidthRequest = 60, HeightRequest = 60 },
                new CustomFontLabel(19) { Text = "Second Chance", CenterAligned = true, HorizontalOptions = LayoutOptions.Center },
                new CustomFontLabel(15)
                {
                    Text = "This ticket is entered in the next Second Chance drawing for its game. Winners are drawn at random after the entry period closes and are contacted by email. You can follow your entries in My Lottery.",
                    CenterAligned = true,
                    LineBreakMode = LineBreakMode.WordWrap
                },
                claimButton,
                closeButton
            }
        };
    }

    private async Task ShowClaimPrizesAsync()
    {
        // The popup is closed and awaited first, so the route change and page push happen with no
        // popup still showing.
        await CloseAsync();
        // The "///" prefix makes the route absolute, replacing the current stack with My
        // Lottery's. ClaimPrizesPage is therefore pushed on top of that page, not on the page that
        // opened the popup.
        await Shell.Current.GoToAsync("///mylottery");
        await Shell.Current.Navigation.PushAsync(new ClaimPrizesPage(_claimPrizesService, ServiceHelper.GetService<IInternetConnectivity>()));
    }
}
