    /*
     * Lays out twenty JackpotBubble controls as two horizontal rows of ten and fills them from an
     * array of numbers. The constructor derives one bubble size and corner radius from the screen
     * width and the device platform, then builds both rows with them. Later, the WinningNumbers
     * change handler pushes values into those existing bubbles by position.
     */
    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Controls.Shapes;
    using Microsoft.Maui.Graphics;
    using MAUIPrototype.Helpers;
    using MAUIPrototype.Controls;
    
    namespace MAUIPrototype.Views.Games
    {
        public class JackpotBubbleView : ContentView
        {
            public static readonly BindableProperty WinningNumbersProperty = BindableProperty.Create(nameof(WinningNumbers), typeof(int[]), typeof(JackpotBubbleView), null, BindingMode.TwoWay, propertyChanged: OnWinningNumbersChanged);
            public StackLayout TopNumberRow;
            public double BubbleWidth;
            public float CornerRadius;
            public StackLayout BottomNumberRow;
            public bool _isEven;
    
            public int[] WinningNumbers
            {
                get => (int[])GetValue(WinningNumbersProperty);
                set => SetValue(WinningNumbersProperty, value);
            }
            /// <summary>
            /// Entries 0 to 9 go to the top row and entries 10 to 19 to the bottom row, so the
            /// array needs at least twenty elements. A null array leaves the current numbers
            /// unchanged.
            /// </summary>
            private static void OnWinningNumbersChanged(BindableObject bindable, object oldValue, object newValue)
            {
                var newValueArray = (int[])newValue;
                if (newValueArray == null)
                {
                    return;
                }
                var jackpotBubbleView = (JackpotBubbleView)bindable;
                for (var i = 0; i < 10; i++)
                {
                    ((JackpotBubble)jackpotBubbleView.TopNumberRow.Children[i]).SetNumber(newValueArray[i]);
                    ((JackpotBubble)jackpotBubbleView.BottomNumberRow.Children[i]).SetNumber(newValueArray[i + 10]);
                }
            }
    
            public JackpotBubbleView(bool isEven, int[] numbers = null)
            {
                _isEven = isEven;
                // Allows nine bubble slots across the screen width less a fixed margin: on a
                // 360-unit screen this gives 360 / 9 - 12 = 28.
                BubbleWidth = (App.DisplayScreenWidth / 9) - 12;
                // On Apple devices the radius is half the width rounded down, 14 for a 28-wide
                // bubble, which makes the bubble circular; elsewhere a fixed 30 is used.
                CornerRadius = EvbedexDeviceInfoHelper.IsAppleDevice ? (float)Math.Floor((BubbleWidth / 2)) : 30;
    
                TopNumberRow = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 2
                };
                
                for (var i = 0; i < 10; i++)
                {
                    TopNumberRow.Children.Add(new JackpotBubble(isEven, BubbleWidth, CornerRadius));
                }
    
                BottomNumberRow = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 2
                };
                for (var i = 10; i < 20; i++)
                {
                    BottomNumberRow.Children.Add(new JackpotBubble(isEven, BubbleWidth, CornerRadius));
                }
                
                var myNumberLayout = new StackLayout();
                myNumberLayout.Children.Add(TopNumberRow);
                myNumberLayout.Children.Add(BottomNumberRow);
                
                Content = myNumberLayout;
            }
        }
    }
