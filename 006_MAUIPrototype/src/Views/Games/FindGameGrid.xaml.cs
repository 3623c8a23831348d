/*
 * Code-behind for a ContentView whose layout comes from its XAML.
 */
namespace MAUIPrototype.Views.Games;

public partial class FindGameGrid : ContentView
{
	public FindGameGrid()
	{
		InitializeComponent();
	}
}
