/*
 * Grid-derived view whose constructor only builds its XAML-defined layout through
 * InitializeComponent.
 */
using MAUIPrototype.Model.DisplayModels;

namespace MAUIPrototype.Views.Games;

public partial class ScratchGameListTemplate : Grid
{
	public ScratchGameListTemplate()
	{
		InitializeComponent();
	}
}
