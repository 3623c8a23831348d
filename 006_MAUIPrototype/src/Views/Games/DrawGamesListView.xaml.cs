/*
 * Code-behind for a CollectionView subclass whose layout comes from its XAML.
 */
using MAUIPrototype.Model.DisplayModels;
using Microsoft.Maui.Controls.Shapes;

namespace MAUIPrototype.Views.Games;

public partial class DrawGamesListView : CollectionView
{
	public DrawGamesListView()
	{
		InitializeComponent();
	}
}
