/*
 * A MAUI ContentView whose constructor builds its XAML-declared controls.
 */
using Microsoft.Maui.Controls;
namespace MAUIPrototype.Views.Games;

public partial class DrawGamesListTemplate : ContentView
{
	public DrawGamesListTemplate()
	{
		// Generated from the paired XAML; without it the view stays empty.
		InitializeComponent();
	}
}
