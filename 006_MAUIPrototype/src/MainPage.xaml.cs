/*
 * Code-behind page that counts button clicks, relabels the button and announces the new label to
 * screen readers.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Accessibility;

namespace MAUIPrototype
{
    public partial class MainPage : ContentPage
    {
        int count = 0;

        public MainPage()
        {
            InitializeComponent();
        }

        void OnCounterClicked(object sender, EventArgs e)
        {
            count++;

            // First click reads "Clicked 1 time"; later counts use plural.
            if (count == 1)
                CounterBtn.Text = $"Clicked {count} time";
            else
                CounterBtn.Text = $"Clicked {count} times";

            SemanticScreenReader.Announce(CounterBtn.Text);
        }
    }
}
