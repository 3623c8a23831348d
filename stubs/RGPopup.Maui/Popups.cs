// Stand-in for RGPopup.Maui (PopupPage, PopupNavigation, PaddingSide): as on a device, popup pages are a layer
// drawn over the app's window (the phone stand-in shows the top one), not pages of its navigation or modal stack.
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

        public Task PushAsync (PopupPage page, bool animate = true)
        {
            popupStack.Add (page);
            return Task.CompletedTask;
        }

        /// <summary>Closes the top popup.</summary>
        public Task PopAsync (bool animate = true)
        {
            if (popupStack.Count == 0)
                throw new InvalidOperationException ("No popup is shown.");
            popupStack.RemoveAt (popupStack.Count - 1);
            return Task.CompletedTask;
        }

        public Task PopAllAsync (bool animate = true)
        {
            popupStack.Clear ();
            return Task.CompletedTask;
        }
    }
}
