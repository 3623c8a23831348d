/*
 * Code-behind for a content view whose layout comes from XAML compiled at build time.
 */
using Microsoft.Maui.Controls.Xaml;
using MAUIPrototype.ViewModel;

namespace MAUIPrototype.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class StoryToutComponent : Microsoft.Maui.Controls.ContentView
	{
		public StoryToutComponent()
		{
			// Builds the children declared in XAML; named elements stay null until this runs.
			InitializeComponent();
		}
	}
}
