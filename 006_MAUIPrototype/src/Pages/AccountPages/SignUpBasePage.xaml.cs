/*
 * Disables the clicked next button while the assignable async continuation runs, then re-enables
 * it; a click does nothing when no continuation is set.
 */
using MAUIPrototype.Model.DisplayModels;
using Microsoft.Maui.Controls;

namespace MAUIPrototype.Pages.AccountPages;

public partial class SignUpBasePage : ContentView
{
    public Func<Task>? GoNextAsync { get; set; }

    public SignUpBasePage()
	{
		InitializeComponent();
	}

    private async void nextButton_Clicked(object sender, EventArgs e)
    {
        if (GoNextAsync == null) { return; }

        var button = (Button)sender;
        // Disabling before awaiting stops repeated clicks from starting overlapping runs.
        button.IsEnabled = false;
        await GoNextAsync();
        button.IsEnabled = true;
    }
}
