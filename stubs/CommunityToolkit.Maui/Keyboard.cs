// Stand-in for CommunityToolkit.Maui.Core.Platform's keyboard helper: hiding the soft keyboard of a
// text view is taking the focus from it (this phone's keyboard shows only while a text view has focus).
using System.Threading.Tasks;
using Microsoft.Maui.Controls;

namespace CommunityToolkit.Maui.Core.Platform
{
    public static class KeyboardExtensions
    {
        /// <summary>True when the view had the keyboard (the focus) and gave it up.</summary>
        public static Task<bool> HideKeyboardAsync (this InputView view)
        {
            if (!view.IsFocused)
                return Task.FromResult (false);
            view.Unfocus ();
            return Task.FromResult (true);
        }
    }
}
