// Stand-in for CommunityToolkit.Maui's popups (Popup, PopupOptions, ShowPopupAsync): a popup is a
// ContentView shown on a modal page pushed over the page it was opened from; ShowPopupAsync
// completes when the popup is closed with CloseAsync (or by a tap outside it, when allowed).
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Maui.Views;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace CommunityToolkit.Maui
{
    /// <summary>How a popup is shown.</summary>
    public class PopupOptions
    {
        /// <summary>True (the default) lets a tap on the shaded area around the popup close it.</summary>
        public bool CanBeDismissedByTappingOutsideOfPopup { get; set; } = true;
    }
}

namespace CommunityToolkit.Maui.Views
{
    /// <summary>A view shown over the current page until it is closed.</summary>
    public partial class Popup : ContentView
    {
        INavigation? navigation;
        ContentPage? shownOn;
        TaskCompletionSource? closed;

        public Popup ()
        {
            HorizontalOptions = LayoutOptions.Center;
            VerticalOptions = LayoutOptions.Center;
        }

        internal async Task ShowAsync (INavigation navigation, PopupOptions options)
        {
            var background = new Grid { BackgroundColor = Color.FromRgba (0, 0, 0, 0.4), Padding = 20 };
            if (options.CanBeDismissedByTappingOutsideOfPopup) {
                var outside = new TapGestureRecognizer ();
                outside.Tapped += async (s, e) => await CloseAsync ();
                background.GestureRecognizers.Add (outside);
            }
            background.Add (this);

            this.navigation = navigation;
            shownOn = new ContentPage { Content = background, BackgroundColor = Colors.Transparent };
            closed = new TaskCompletionSource ();
            var whenClosed = closed.Task;
            await navigation.PushModalAsync (shownOn, false);
            await whenClosed;
        }

        /// <summary>Closes the popup; the ShowPopupAsync that opened it then completes.</summary>
        public async Task CloseAsync ()
        {
            if (shownOn == null || navigation == null)
                return;
            var page = shownOn;
            shownOn = null;
            await ModalPages.RemoveAsync (navigation, page);
            ((Grid) page.Content).Remove (this);
            closed?.TrySetResult ();
        }
    }

    static class ModalPages
    {
        /// <summary>Takes one page off the modal stack, even when other modal pages (e.g. a loading
        /// overlay) were pushed over it since: those are pushed back in their order.</summary>
        internal static async Task RemoveAsync (INavigation navigation, Page page)
        {
            if (!navigation.ModalStack.Contains (page))
                return;
            var above = new Stack<Page> ();
            while (navigation.ModalStack [navigation.ModalStack.Count - 1] != page)
                above.Push (await navigation.PopModalAsync (false));
            await navigation.PopModalAsync (false);
            while (above.Count > 0)
                await navigation.PushModalAsync (above.Pop (), false);
        }
    }
}

namespace CommunityToolkit.Maui.Extensions
{
    public static class PopupExtensions
    {
        /// <summary>Shows the popup over the page; completes when the popup is closed.</summary>
        public static Task ShowPopupAsync (this Page page, Popup popup, PopupOptions? options = null)
            => popup.ShowAsync (page.Navigation, options ?? new PopupOptions ());
    }
}
