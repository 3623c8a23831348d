/*
 * Only loads the XAML-defined layout; the view adds no behavior.
 */
using Microsoft.Maui.Controls;

namespace MAUIPrototype.Views.Games
{
	public partial class CashPopResultView : ContentView
	{
		public CashPopResultView()
		{
			InitializeComponent();
		}
	}
}
