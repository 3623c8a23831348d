// Stand-in for RGPopup.Maui (PopupPage, PopupNavigation, PaddingSide): popup pages are pushed on the
// modal stack of the app's window and PopupNavigation keeps the list of those it pushed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using RGPopup.Maui.Enums;
using RGPopup.Maui.Pages;

namespace RGPopup.Maui.Enums
{
    [Flags]
    public enum PaddingSide { Left = 1, Top = 2, Right = 4, Bottom = 8, All = Left | Top | Right | Bottom }
}

namespace RGPopup.Maui.Pages
{
    /// <summary>A page shown over the current screen. This phone has no system bars, so the system
    /// padding adds nothing; a background tap is not modelled.</summary>
    public partial class PopupPage : ContentPage
    {
        public bool CloseWhenBackgroundIsClicked { get; set; } = true;
        public bool HasSystemPadding { get; set; } = true;
        public PaddingSide SystemPaddingSides { get; set; } = PaddingSide.All;
        public bool IsAnimationEnabled { get; set; } = true;
    }
}

namespace RGPopup.Maui.Services
{
    public sealed class PopupNavigation
    {
        public static PopupNavigation Instance { get; } = new ();

        readonly List<PopupPage> popupStack = new ();

        /// <summary>The popups now shown, the last one on top.</summary>
        public IReadOnlyList<PopupPage> PopupStack => popupStack;

        public async Task PushAsync (PopupPage page, bool animate = true)
        {
            Watch ();
            popupStack.Add (page);
            await Navigation.PushModalAsync (page, animate && page.IsAnimationEnabled);
        }

        /// <summary>Closes the top popup.</summary>
        public async Task PopAsync (bool animate = true)
        {
            if (popupStack.Count == 0)
                throw new InvalidOperationException ("No popup is shown.");
            await RemoveAsync (popupStack [popupStack.Count - 1], animate);
        }

        public async Task PopAllAsync (bool animate = true)
        {
            while (popupStack.Count > 0)
                await RemoveAsync (popupStack [popupStack.Count - 1], animate);
        }

        Shell? watched;
        bool leaving;

        void Watch ()
        {
            if (Shell.Current is { } shell && shell != watched) {
                watched = shell;
                shell.Navigating += OnShellNavigating;
            }
        }

        /// <summary>On the phone a popup is an overlay above the pages: the shell navigates underneath it,
        /// so the popups on top leave the modal stack before the shell goes elsewhere (they stay in
        /// PopupStack until closed).</summary>
        async void OnShellNavigating (object? sender, ShellNavigatingEventArgs e)
        {
            var navigation = Navigation;
            if (leaving || !(navigation.ModalStack.LastOrDefault () is PopupPage top && popupStack.Contains (top)))
                return;
            leaving = true;
            var deferral = e.GetDeferral ();
            while (navigation.ModalStack.LastOrDefault () is PopupPage shown && popupStack.Contains (shown))
                await navigation.PopModalAsync (false);
            leaving = false;
            deferral.Complete ();
        }

        static INavigation Navigation
            => Application.Current?.Windows.FirstOrDefault ()?.Page?.Navigation
               ?? throw new InvalidOperationException ("The app has no window to show a popup in.");

        /// <summary>Takes the popup off the modal stack, even when other modal pages were pushed over
        /// it since: those are pushed back in their order.</summary>
        async Task RemoveAsync (PopupPage page, bool animate)
        {
            popupStack.Remove (page);
            var navigation = Navigation;
            if (!navigation.ModalStack.Contains (page))
                return;
            var above = new Stack<Page> ();
            while (navigation.ModalStack [navigation.ModalStack.Count - 1] != page)
                above.Push (await navigation.PopModalAsync (false));
            await navigation.PopModalAsync (animate && page.IsAnimationEnabled && above.Count == 0);
            while (above.Count > 0)
                await navigation.PushModalAsync (above.Pop (), false);
        }
    }
}
