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
        Task lifted = Task.CompletedTask;
        bool removing;

        /// <summary>The popups now shown, the last one on top.</summary>
        public IReadOnlyList<PopupPage> PopupStack => popupStack;

        public async Task PushAsync (PopupPage page, bool animate = true)
        {
            popupStack.Add (page);
            Application.Current!.ModalPopped -= OnModalPopped;
            Application.Current.ModalPopped += OnModalPopped;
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

        static INavigation Navigation
            => Application.Current?.Windows.FirstOrDefault ()?.Page?.Navigation
               ?? throw new InvalidOperationException ("The app has no window to show a popup in.");

        /// <summary>Takes the popup off the modal stack, even when other modal pages were pushed over
        /// it since: those are pushed back in their order.</summary>
        async Task RemoveAsync (PopupPage page, bool animate)
        {
            await lifted;
            popupStack.Remove (page);
            removing = true;
            try {
                await RemoveFromModalsAsync (page, animate);
            } finally {
                removing = false;
            }
        }

        /// <summary>Popups float above the app's own pages: a back navigation of the app (Shell "..", PopModalAsync)
        /// that took a shown popup was meant for the page beneath it, so that page goes and the popup comes back.</summary>
        void OnModalPopped (object? sender, ModalPoppedEventArgs e)
        {
            if (removing || e.Modal is not PopupPage popup || !popupStack.Contains (popup))
                return;
            // After the app's navigation has finished with the page it took.
            var done = new TaskCompletionSource ();
            lifted = done.Task;
            popup.Dispatcher.Dispatch (async () => {
                try {
                    await PopBeneathAsync (popup);
                } finally {
                    done.SetResult ();
                }
            });
        }

        async Task PopBeneathAsync (PopupPage popup)
        {
            var navigation = Navigation;
            if (navigation.ModalStack.Count > 0)
                await navigation.PopModalAsync (false);
            await navigation.PushModalAsync (popup, false);
        }

        async Task RemoveFromModalsAsync (PopupPage page, bool animate)
        {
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
