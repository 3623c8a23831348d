/*
 * Code-behind for a content view laid out in XAML.
 */
namespace MAUIPrototype.Views.Scan;

public partial class ScanViewSecondChanceFooter : global::Microsoft.Maui.Controls.ContentView
{
    public ScanViewSecondChanceFooter()
    {
        // Builds the XAML-declared children; without it the view is empty.
        InitializeComponent();
    }
}
