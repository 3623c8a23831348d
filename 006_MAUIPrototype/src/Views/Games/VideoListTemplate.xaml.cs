/*
 * Code-behind for a content view whose layout comes from its paired XAML.
 */
using Microsoft.Maui.Controls;

namespace MAUIPrototype.Views.Games;
public partial class VideoListTemplate : ContentView
{

	public VideoListTemplate()
	{
		// Builds the controls declared in the XAML; none exist before this call.
		this.InitializeComponent();
	}
}
