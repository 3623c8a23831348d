
/*
 * Code-behind that only loads the XAML-defined header layout through InitializeComponent.
 */
namespace MAUIPrototype.Views;

public partial class HeaderView : ContentView
{
    public HeaderView()
    {
        InitializeComponent();
    }
}
