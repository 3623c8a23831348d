    /*
     * Displays one number as zero-padded white text centred inside a Border, as a single bubble of
     * a jackpot result grid. Both constructors build the label and set it as Content, and
     * SetNumber writes into that label, so a bubble must be constructed before any number is set.
     * The SpecialNumber bindable property forwards each new value to SetNumber. The four-argument
     * constructor also sizes the bubble as a rounded square and picks its background colour.
     */
    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Controls.Shapes;
    using Microsoft.Maui.Graphics;
    using System.Text;
    using MAUIPrototype.Helpers;
    using MAUIPrototype.Services;
    using MAUIPrototype.Model;
    using Color = Microsoft.Maui.Graphics.Color;
    using MAUIPrototype.Model.GamesModels;
    using MAUIPrototype.Controls;
    
    namespace MAUIPrototype.Views.Games
    {
        public class JackpotBubble : Border
        {
            public static readonly BindableProperty SpecialNumberProperty = BindableProperty.Create(nameof(SpecialNumber), typeof(int), typeof(JackpotBubble), null, BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) => ((JackpotBubble)bindable).SetNumber((int)newValue));
    
            public int SpecialNumber
            {
                get => (int)GetValue(SpecialNumberProperty);
                set
                {
                    SetValue(SpecialNumberProperty, value);
                    // A value set through a binding reaches SetNumber through the property's
                    // changed handler; this call also writes a value equal to the old one.
                    SetNumber(value);
                }
            }
    
            public string Number { get; set; }
            public CustomFontLabel BubbleText { get; set; }
            /// <summary>
            /// Pads values below 10 with a leading zero so single-digit values show two digits: 7
            /// becomes "07", while 42 stays "42".
            /// </summary>
            public void SetNumber(int number)
            {
                var number_str = new StringBuilder();
                if (number < 10)
                {
                    number_str.Append("0");
                }
                number_str.Append(number.ToString());
                BubbleText.Text = number_str.ToString();
            }
            public JackpotBubble()
            {
                Padding = 0;
                Margin = 2;
                // The label font size is picked by the device helper from the three candidate
                // sizes.
                BubbleText = new CustomFontLabel(Helpers.EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(11, 12, 14), false)
                {
                    TextColor = Colors.White,
                    CenterAligned = true,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                };
    
                Content = BubbleText;
            }
    
            public JackpotBubble(bool isEven, double width, float cornerRadius, Color bubbleColor = null)
            {
                
                Padding = 0;
                // Width and height share one value, so the bubble is square, and a corner radius
                // of half the width renders it as a circle.
                WidthRequest = width;
                HeightRequest = width;
                Margin = 2;
                StrokeShape = new RoundRectangle
                {
                    CornerRadius = cornerRadius
                };
    
                // An explicit bubbleColor takes precedence; only when it is null does isEven
                // choose between the hex colour and black.
                BackgroundColor = bubbleColor != null ? bubbleColor : (isEven ? Color.FromArgb("595959") : Colors.Black);
                BubbleText = new CustomFontLabel(Helpers.EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(11, 12, 14), false)
                {
                    TextColor = Colors.White,
                    CenterAligned = true,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                };
                
                Content = BubbleText;
            }
        }
    }
