/*
 * Builds a centered block with a heading and a row of tappable social logos. A dictionary maps
 * each network name to its image source and page URL. The constructor creates one image per entry,
 * tags it with the name as its AutomationId, and then starts SetSocialLinks without awaiting it.
 * SetSocialLinks finds each image by that tag and attaches a tap recognizer that opens the URL
 * through the external browser service. It hands the Facebook entry to SetFbLink, which prefers
 * the native app when its URL scheme can be opened.
 */
using System;
using CommunityToolkit.Mvvm.Messaging;
using MAUIPrototype.Controls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Services;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Layouts;

namespace MAUIPrototype.Views;

public class SocialLinksView : StackLayout
{
    /// <summary>
    /// Resolved from the service helper on every access rather than cached; when it yields null,
    /// the logo still gets a recognizer, but one with no handler.
    /// </summary>
    private IExternalBrowser _externalBrowser => ServiceHelper.GetService<IExternalBrowser>();
    private StackLayout _socialLogoStack;
    /// <summary>
    /// Each value list holds the image source at index 0 and the page URL at index 1.
    /// </summary>
    private Dictionary<string, List<string>> _socialLogos;

    public SocialLinksView()
    {
        HorizontalOptions = LayoutOptions.Center;
        Margin = new Thickness(0, 20);
        Spacing = 0;

        CustomFontLabel sLinksText = new(12, true)
        {
            FontSize = 18,
            Padding = new Thickness(15, 0),
            Text = "Follow us on social",
            HorizontalOptions = LayoutOptions.Center
        };
        Children.Add(sLinksText);

        _socialLogos = new Dictionary<string, List<string>>()
        {
            { "Facebook", new List<string>() { "f_logo_rgb_blue", "https://facebook.com/examplegamespage" } },
            { "Instagram", new List<string>() { "instagram_gradient", "https://www.instagram.com/examplegamespage" } },
            { "YouTube", new List<string>() { "youtube_social_circle_red", "https://www.youtube.com/user/examplegamespage" } },
        };

        _socialLogoStack = new StackLayout()
        {
            HorizontalOptions = LayoutOptions.Center,
            Orientation = StackOrientation.Horizontal,
            Spacing = 40,
            Margin = new Thickness(10, 35, 10, 20)
        };

        foreach (KeyValuePair<string, List<string>> logo in _socialLogos)
        {
            Image logoImg = new Image()
            {
                WidthRequest = 60,
                HeightRequest = 60,
                Source = logo.Value[0],
                AutomationId = logo.Key
            };
            _socialLogoStack.Children.Add(logoImg);
        }

        Children.Add(_socialLogoStack);
        SetSocialLinks();
    }

    public async Task SetSocialLinks()
    {
        foreach (KeyValuePair<string, List<string>> logo in _socialLogos)
        {
            Image logoImg = _socialLogoStack.Children.FirstOrDefault(x => x.AutomationId == logo.Key) as Image;

            // This returns from the whole method, not just this entry, so once the first logo has
            // a recognizer a repeated call adds nothing.
            if (logoImg == null || logoImg.GestureRecognizers.Count > 0)
            {
                return;
            }

            if (logo.Key == "Facebook")
            {
                await SetFbLink(logoImg);
            }
            else
            {
                TapGestureRecognizer tapFunc = new TapGestureRecognizer();
                
                if (_externalBrowser != null)
                {
                    tapFunc.Tapped += async (s, e) =>
                    {
                        await _externalBrowser.OpenPageAsync(logo.Value[1], logo.Key);
                    };
                }

                logoImg.GestureRecognizers.Add(tapFunc);
            }
        }
    }

    public async Task SetFbLink(Image fbLogo)
    {
        TapGestureRecognizer tapFunc = new TapGestureRecognizer();

        // When the fb scheme can be opened, the tap asks for confirmation and, on Yes, logs an
        // event and launches the app page; otherwise it falls back to the browser URL from the
        // dictionary.
        if (await Launcher.CanOpenAsync("fb://"))
        {
            tapFunc.Tapped += async (s, e) =>
            {
                var displayAlert = await ((App)Application.Current).MainPage.DisplayAlert("Facebook", "Leave the Lottery App and Open Facebook?", "Yes", "No");
                if (displayAlert)
                {
                    EventTracker.SendActivityEvent("OpenExternalUrl", "Page", "FacebookApp");
                    await Launcher.OpenAsync("fb://page/000000000000000");
                }
            };
        }
        else
        {
            KeyValuePair<string, List<string>> logo = _socialLogos.Where(x => x.Key == "Facebook").FirstOrDefault();
            if (_externalBrowser != null)
            {
                tapFunc.Tapped += async (s, e) => 
                {
                    await _externalBrowser.OpenPageAsync(
                        logo.Value[1], 
                        logo.Key);
                };
            }
        }
        fbLogo.GestureRecognizers.Add(tapFunc);
    }
}
