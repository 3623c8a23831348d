namespace MAUIPrototype.Pages;

/// <summary>
/// Contains a game filter, a map with pins representing retailers and a list of retailers that can be shown or hidden.
/// </summary>
public partial class MapPage : ContentPage
{
	/// <summary>
	/// Has no parameters, so the shell can create this page through route navigation.
	/// </summary>
	public MapPage()
	{
		// Builds the XAML-declared map, filter and list before use.
		InitializeComponent();
	}
}
