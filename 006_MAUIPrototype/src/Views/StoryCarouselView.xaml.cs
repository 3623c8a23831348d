/*
 * Code-behind for a MAUI ContentView whose layout is declared in XAML.
 */
using MAUIPrototype.ViewModel;
using System.Runtime.CompilerServices;
namespace MAUIPrototype.Views;

public partial class StoryCarouselView : ContentView
{
	public StoryCarouselView()
	{
		// Builds the XAML layout; named elements stay null until this runs.
		InitializeComponent();
	}
}
