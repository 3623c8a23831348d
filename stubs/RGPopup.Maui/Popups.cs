// Stand-in for RGPopup.Maui (PopupPage, PopupNavigation, PaddingSide): popup pages are an overlay above the
// app's window, outside its navigation; PopupNavigation keeps the list of those shown.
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

        /// <summary>Shows the popup as an overlay above the app's pages: it is no page of the app's
        /// navigation, so the pages below neither disappear nor appear again, and the shell navigates
        /// underneath it.</summary>
        public Task PushAsync (PopupPage page, bool animate = true)
        {
            page.Parent = Application.Current;
            popupStack.Add (page);
            page.SendAppearing ();
            return Task.CompletedTask;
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

        Task RemoveAsync (PopupPage page, bool animate)
        {
            popupStack.Remove (page);
            page.SendDisappearing ();
            page.Parent = null;
            return Task.CompletedTask;
        }
    }
}
