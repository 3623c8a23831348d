/*
 * A menu row that shows a text label in a stretching left column and an icon in an auto-width
 * right column, and runs caller-supplied work when tapped. One constructor wires a synchronous
 * Action that runs on every tap. The other wires an async function and ignores taps that arrive
 * while an earlier run is still awaited. Exceptions from the async function are written to debug
 * output. SetImage can later add an extra 30×30 image into the grid's first column.
 */
using System.Threading.Tasks;
using Microsoft.Maui.Layouts;
using MAUIPrototype.Helpers;

namespace MAUIPrototype.Controls.LegacyControls
{
    public class NavigationMenuItem : 
        ContentView
    {
        /// <summary>
        /// This is the icon used when no custom resource is given. ConfigureUserInterface draws it
        /// at 20 units and any other resource at 25.
        /// </summary>
        private const string DefaultResourceId = "chevron_right_blue.png";

        /// <summary>
        /// Assigned by ConfigureUserInterface, which both constructors call first, so SetImage can
        /// rely on it being set.
        /// </summary>
        private Grid _mainLayout;
        /// <summary>
        /// Set only by the async constructor. Only that constructor wires OnTapped.
        /// </summary>
        private readonly Func<Task> _selectedAsyncFunc;
        private Image _iconFrame;
        /// <summary>
        /// Re-entry guard for OnTapped. It is true from the start of a run until its finally block.
        /// </summary>
        private bool _tapInProgress;

        /// <summary>
        /// NavMenuItemLayout looks items up by comparing this value with Equals, so it works as the
        /// row's identifier.
        /// </summary>
        public string Name
        {
            get;
            private set;
        }

        public NavigationMenuItem(string text, Action selectedAction)
        {
            ConfigureUserInterface(text, DefaultResourceId);

            var tappableGestureRecognizer = new TapGestureRecognizer();
            // This path has no re-entry guard, so rapid taps invoke the action once per tap.
            tappableGestureRecognizer.Tapped += (s, e) =>
            {
                selectedAction.Invoke();
            };
            GestureRecognizers.Add(tappableGestureRecognizer);

            VerticalOptions = LayoutOptions.Center;
            HorizontalOptions = LayoutOptions.Fill;
        }

        public NavigationMenuItem(string text, Func<Task> selectedAsyncFunc, string customResource = null)
        {
            // A null customResource falls back to the default chevron.
            ConfigureUserInterface(text, customResource ?? DefaultResourceId);
            _selectedAsyncFunc = selectedAsyncFunc;

            var tappableGestureRecognizer = new TapGestureRecognizer();
            tappableGestureRecognizer.Tapped += async (s, e) =>
                await OnTapped();
            GestureRecognizers.Add(tappableGestureRecognizer);

            VerticalOptions = LayoutOptions.Center;
            HorizontalOptions = LayoutOptions.Fill;
        }

        private async Task OnTapped()
        {
            // A second tap while the first function is still being awaited returns here without
            // starting another run.
            if (_tapInProgress)
            {
                return;
            }

            _tapInProgress = true;
            // The flag is cleared even if the function throws, so later taps still work.
            try
            {
                await _selectedAsyncFunc();
            }
            catch (Exception ex)
            {
                // The exception is swallowed and only written to debug output. The caller sees no
                // failure.
                System.Diagnostics.Debug.WriteLine(ex);
            }
            finally
            {
                _tapInProgress = false;
            }
        }

        public void SetImage(string resourceName)
        {
            // The image is created lazily on the first call. Later calls reuse it and only change
            // its source.
            _iconFrame ??= new Image()
            {
                HeightRequest = 30,
                WidthRequest = 30
            };
            // The Contains check keeps repeated SetImage calls from inserting the image twice.
            if (!_mainLayout.Children.Contains(_iconFrame))
            {
                _mainLayout.Children.Insert(0, _iconFrame);
            }            
            // The string is turned into an ImageSource through MAUI's implicit conversion from a
            // file name.
            _iconFrame.Source = resourceName; 
        }

        private void ConfigureUserInterface(string text, string resource)
        {
            Name = text;

            var size = 0;
            
            if (resource == DefaultResourceId)
            {
                size = 20;                
            }
            else
            {
                size = 25;                
            }

            // The font size is chosen by the device helper from the three candidates 16, 18 and
            // 20.
            var customLabel = new CustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(16,18,20), true)
            {
                Text = text,
                HorizontalOptions = LayoutOptions.Start                
            };

            var icon = new Image()
            {
                Source = resource,
                WidthRequest = size,
                HeightRequest = size
            };

            // Screen readers skip the decorative icon and read the label as the text plus "
            // button", for example "Settings button".
            AutomationProperties.SetIsInAccessibleTree(icon, false);
            AutomationProperties.SetIsInAccessibleTree(customLabel, true);
            AutomationProperties.SetName(customLabel, text + " button");
            

            // Column 0 (Star) holds the label and column 1 (Auto) holds the icon. The row height
            // is requested as 30.
            _mainLayout = new Grid()
            {
                HorizontalOptions = LayoutOptions.Fill,
                HeightRequest = 30,
                ColumnDefinitions = new ColumnDefinitionCollection()
                {
                    new ColumnDefinition() {Width = GridLength.Star},
                    new ColumnDefinition() {Width = GridLength.Auto}            
                },
                Padding = new Thickness(20, 2, 10, 2)
            };

            _mainLayout.Add(customLabel, 0, 0);
            _mainLayout.Add(icon, 1, 0);

            Content = _mainLayout;  
        }
    }
}
