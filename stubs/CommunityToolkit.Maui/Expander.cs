// Stand-in for CommunityToolkit.Maui's Expander: a header that is always shown and a content view
// that is part of the layout only while IsExpanded; a tap on the header toggles IsExpanded.
using Microsoft.Maui.Controls;

namespace CommunityToolkit.Maui.Views
{
    public partial class Expander : ContentView
    {
        public static readonly BindableProperty HeaderProperty = BindableProperty.Create (nameof (Header), typeof (View), typeof (Expander), null,
            propertyChanged: (b, o, n) => ((Expander) b).header.Content = (View?) n);

        public static new readonly BindableProperty ContentProperty = BindableProperty.Create (nameof (Content), typeof (View), typeof (Expander), null,
            propertyChanged: (b, o, n) => ((Expander) b).body.Content = (View?) n);

        public static readonly BindableProperty IsExpandedProperty = BindableProperty.Create (nameof (IsExpanded), typeof (bool), typeof (Expander), false, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((Expander) b).ShowContent ((bool) n));

        readonly VerticalStackLayout layout = new ();
        readonly ContentView header = new ();
        readonly ContentView body = new ();

        public Expander ()
        {
            var tap = new TapGestureRecognizer ();
            tap.Tapped += (s, e) => IsExpanded = !IsExpanded;
            header.GestureRecognizers.Add (tap);
            layout.Add (header);
            base.Content = layout;
        }

        public View? Header {
            get => (View?) GetValue (HeaderProperty);
            set => SetValue (HeaderProperty, value);
        }

        public new View? Content {
            get => (View?) GetValue (ContentProperty);
            set => SetValue (ContentProperty, value);
        }

        public bool IsExpanded {
            get => (bool) GetValue (IsExpandedProperty);
            set => SetValue (IsExpandedProperty, value);
        }

        void ShowContent (bool expanded)
        {
            // The body is always added below the header. The toolkit's Expander also has a
            // Direction that can put the content above it, and it raises ExpandedChanged. This
            // stub has neither.
            if (expanded && !layout.Contains (body))
                layout.Add (body);
            else if (!expanded)
                layout.Remove (body);
        }
    }
}
