/*
 * Parameterless constructor that passes the page's own class name to the base page.
 */
using MAUIPrototype.Model.DisplayModels;

namespace MAUIPrototype.Pages;
public partial class ScratchGameDetails : TrackContentPage
{
	public ScratchGameDetails() : base(nameof(ScratchGameDetails))
	{
		// Builds the page's XAML-defined layout.
		InitializeComponent();
	}
}
