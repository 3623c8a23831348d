/*
 * Static waiting screen shown while a scanned ticket is looked up: two centred lines above a
 * spinner that starts running at construction and is never stopped by this class.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Helpers;

namespace MAUIPrototype.Views.Scan
{
    public class ScanLookupView : ContentView
    {
        public ScanLookupView()
        {
            var activityIndicator = new ActivityIndicator() { IsVisible = true, IsRunning = true };
            var line1 = new CustomFontLabel(EvbedexDeviceInfoHelper.IsSmall ? 24 : 28)
            {
                Text = "Looking up your ticket.",
                HorizontalOptions = LayoutOptions.Center
            };
            var line2 = new CustomFontLabel(EvbedexDeviceInfoHelper.IsSmall ? 18 : 20)
            { 
                Text = "Just one moment",
                LineBreakMode = LineBreakMode.WordWrap,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            
            var stackLayout = new StackLayout()
            {
                Spacing = 10,
                Margin = new Thickness(15, 50),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Children = { line1, line2, activityIndicator }
            };

         
            Content = (stackLayout);

            // The whole view is one accessible element. It is named by the first line and has the
            // second line as help text, so a screen reader announces the wait message as a single
            // item.
            AutomationProperties.SetIsInAccessibleTree(this, true);
            AutomationProperties.SetName(this, line1.Text);
            AutomationProperties.SetHelpText(this, line2.Text);
        }
    }
}
