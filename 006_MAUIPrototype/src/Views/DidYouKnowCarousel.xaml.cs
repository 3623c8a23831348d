/*
 * Backs a reusable content view whose visual tree is declared in XAML; constructing it only loads
 * that markup.
 */
using MAUIPrototype.Model.DisplayModels;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;
using MAUIPrototype.ViewModel;
using Microsoft.Maui.Controls.Xaml;

namespace MAUIPrototype.Views
{
	public partial class DidYouKnowCarousel : ContentView
	{
		public DidYouKnowCarousel()
		{
			// Builds the XAML-declared children; without this call the view stays empty.
			InitializeComponent();
		}
	}
}
