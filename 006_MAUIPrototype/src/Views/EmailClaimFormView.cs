/*
 * Builds a white rounded card holding a status label, a spinner, a retry button and a done button,
 * and runs one claim-form send at a time through it. SendEmailRequestAsync moves the card from a
 * sending state, with the spinner on and retry hidden, to a result message, and shows retry only
 * when the service reports failure. Retry calls the same method again. Done hands control back to
 * the parent page. The constructor does not send anything, so the message label stays empty until
 * SendEmailRequestAsync runs.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages.ScanPages;

namespace MAUIPrototype.Views;

/// <summary>
/// Shown over the win page for a big winner: asks the server to email the prize claim form to the
/// player's address and says whether that worked. Done returns to the win page's buttons; a failed
/// send can be retried.
/// </summary>
public class EmailClaimFormView : ContentView
{
    private readonly ITicketScanService _ticketScanService;
    private readonly ScanWinPage _parent;
    private readonly IAccountService _accountService;
    private readonly CustomFontLabel _messageLabel;
    private readonly ActivityIndicator _activityIndicator;
    private readonly GeneralLotteryButton _retryButton;

    public EmailClaimFormView(ITicketScanService ticketScanService, ScanWinPage parent, IAccountService accountService)
    {
        _ticketScanService = ticketScanService;
        _parent = parent;
        _accountService = accountService;

        _messageLabel = new CustomFontLabel(20) { CenterAligned = true, HorizontalOptions = LayoutOptions.Center, LineBreakMode = LineBreakMode.WordWrap };
        _activityIndicator = new ActivityIndicator { IsRunning = false, IsVisible = false };
        // The button takes the method itself, so a retry repeats the whole sequence, including
        // hiding this button while the request is out.
        _retryButton = new GeneralLotteryButton("TRY AGAIN", SendEmailRequestAsync) { AutomationId = "claimFormRetryButton", IsVisible = false };
        // Done stays visible even while a send is running. It asks the parent page to hide this
        // view rather than removing the view itself.
        var doneButton = new GeneralLotteryButton("DONE", () => _parent.ShowEmailClaimMessage(false)) { AutomationId = "claimFormDoneButton" };

        Content = new Border
        {
            BackgroundColor = Colors.White,
            Margin = new Thickness(20, 120),
            Padding = new Thickness(20),
            StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 10 },
            Content = new VerticalStackLayout
            {
                Spacing = 20,
                VerticalOptions = LayoutOptions.Center,
                Children =
                {
                    new CustomFontLabel(24) { Text = "Claim Form", CenterAligned = true, HorizontalOptions = LayoutOptions.Center },
                    _messageLabel,
                    _activityIndicator,
                    _retryButton,
                    doneButton
                }
            }
        };
    }

    public async Task SendEmailRequestAsync()
    {
        // Hiding retry before awaiting keeps a second tap from starting an overlapping request.
        _retryButton.IsVisible = false;
        _activityIndicator.IsVisible = _activityIndicator.IsRunning = true;
        _messageLabel.Text = "Sending the claim form...";

        // Only a true/false result comes back; the success text reads the address from the account
        // service after the send finishes.
        var sent = await _ticketScanService.SendClaimFormEmailAsync();

        _activityIndicator.IsVisible = _activityIndicator.IsRunning = false;
        _messageLabel.Text = sent
            ? $"We've emailed the prize claim form to {_accountService.UserEmail}. Fill it in and bring it with your ticket to a Lottery office."
            : "We couldn't send the claim form. Please try again.";
        // After a success only Done is left; after a failure both retry and Done show.
        _retryButton.IsVisible = !sent;
    }
}
