/*
 * Shared base view for the second-chance pages. It sizes the action button for the device and, on
 * tap, runs an async step that the hosting page supplies. It also shows a cancel prompt whose
 * confirm action hands off to the app's auth UX service. The button stays disabled while the step
 * runs. The "more info" tap opens the support page through the same service.
 */
using CommunityToolkit.Maui.Extensions;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Pages;
using MAUIPrototype.Views;
using System;
using System.Threading.Tasks;
using Microsoft.Maui.Graphics.Platform;
using Colors = Microsoft.Maui.Graphics.Colors;
using CommunityToolkit.Maui.Views;

namespace MAUIPrototype.Pages.SecondChancePages;


public partial class SecondChanceBaseView : ContentView
{
    /// <summary>
    /// Holds the most recently created cancel popup, which ClosePopupAsync closes.
    /// </summary>
    PartialScreenPromptModal _cancelPopup;

    private App TheApp => (App)App.Current;
    public SecondChanceBaseView()
    {
        InitializeComponent();

        Button actionButton = (Button)GetTemplateChild("actionButton");

        // SizeBasedOnDevice picks one of the four widths for the current device. The width is set
        // once, at construction.
        actionButton.WidthRequest = EvbedexDeviceInfoHelper.SizeBasedOnDevice(300, 350, 350, 250);
    }

    /// <summary>
    /// Set by the hosting page. While it is null, tapping the action button does nothing.
    /// </summary>
    public Func<Task> GoNextAsync { get; set; }

    private async void actionButton_Clicked(object sender, EventArgs e)
    {
        if (GoNextAsync == null) return;

        var button = (Button)sender;
        // Disabled across the await so a second tap cannot start GoNextAsync again while the first
        // call is still running.
        button.IsEnabled = false;

        await GoNextAsync();

        button.IsEnabled = true;
    }

    public void UpdateEnabledButton(bool isEnabled)
    {

    }

    protected async void OnTapCancelAsync(object o, TappedEventArgs args)
    {
        // Fetch the button and set it to disabled
        var button = (Label)o;
        button.IsEnabled = false;

        // Elemnt that will be called if the user taps outside the popup modal
        async Task modalTappedOutside()
        {
            // Tapping outside re-enables the label so the user can open the prompt again.
            button.IsEnabled = true;
        }
        
        // Create the cancel prompt modal
        _cancelPopup = new PartialScreenPromptModal("message_alert_prpl.png", "Are you sure you want to cancel?",
            "You can always finish registering later", "Cancel", "No", CancelRegistrationAsync,
            modalTappedOutside, "CancelSupport", false, 0.8);

        // Only confirming clears the migration and sign-up (CancelSecondChanceAsync does it);
        // declining or tapping outside keeps them.
        await Shell.Current.ShowPopupAsync(_cancelPopup);
    }

    private async Task ClosePopupAsync()
    {
        await _cancelPopup.CloseAsync();
    }

    private async Task CancelRegistrationAsync()
    {
        await TheApp.AkamaiAuthUXService.CancelSecondChanceAsync();
    }

    protected async void MoreInfo_Clicked(object sender, TappedEventArgs args)
    {
        await TheApp.AkamaiAuthUXService.ShowSupportPageAsync(false, true, true);
    }
}
