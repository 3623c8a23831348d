// Stand-in for Microsoft.Maui.Controls.Maps (Map, Pin, PinType, PinClickedEventArgs and the maps XAML
// namespace): a plain stand-in for the map renderer. The map keeps its pins (added, or made from
// ItemsSource with ItemTemplate) and the region it was moved to, so the app's pin logic runs and a
// screen dump can list them; nothing is drawn.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Maps;
using Microsoft.Maui.Devices.Sensors;
using Microsoft.Maui.Maps;

[assembly: XmlnsDefinition ("http://schemas.microsoft.com/dotnet/2021/maui/maps", "Microsoft.Maui.Controls.Maps")]
[assembly: XmlnsDefinition ("http://schemas.microsoft.com/dotnet/2021/maui/maps", "Microsoft.Maui.Maps", AssemblyName = "Microsoft.Maui.Maps")]

namespace Microsoft.Maui.Controls.Maps
{
    public enum PinType { Generic, Place, SavedPin, SearchResult }

    /// <summary>
    /// The .NET MAUI version carries a HideInfoWindow flag. These args carry nothing, and this stub
    /// has no info window.
    /// </summary>
    public class PinClickedEventArgs : EventArgs { }

    public partial class Pin : Element
    {
        public static readonly BindableProperty LabelProperty = BindableProperty.Create (nameof (Label), typeof (string), typeof (Pin), null);
        public static readonly BindableProperty AddressProperty = BindableProperty.Create (nameof (Address), typeof (string), typeof (Pin), null);
        public static readonly BindableProperty LocationProperty = BindableProperty.Create (nameof (Location), typeof (Location), typeof (Pin), null);
        public static readonly BindableProperty TypeProperty = BindableProperty.Create (nameof (Type), typeof (PinType), typeof (Pin), PinType.Place);

        public string? Label {
            get => (string?) GetValue (LabelProperty);
            set => SetValue (LabelProperty, value);
        }

        public string? Address {
            get => (string?) GetValue (AddressProperty);
            set => SetValue (AddressProperty, value);
        }

        public Location? Location {
            get => (Location?) GetValue (LocationProperty);
            set => SetValue (LocationProperty, value);
        }

        public PinType Type {
            get => (PinType) GetValue (TypeProperty);
            set => SetValue (TypeProperty, value);
        }

        public event EventHandler<PinClickedEventArgs>? MarkerClicked;

        /// <summary>A tap on the pin's marker (the host calls this).</summary>
        public void SendMarkerClick () => MarkerClicked?.Invoke (this, new PinClickedEventArgs ());
    }

    public partial class Map : View
    {
        /// <summary>
        /// The .NET MAUI Map also has MapType, IsTrafficEnabled, MapElements and a MapClicked
        /// event, which this stub does not.
        /// </summary>
        public static readonly BindableProperty IsShowingUserProperty = BindableProperty.Create (nameof (IsShowingUser), typeof (bool), typeof (Map), false);
        public static readonly BindableProperty IsScrollEnabledProperty = BindableProperty.Create (nameof (IsScrollEnabled), typeof (bool), typeof (Map), true);
        public static readonly BindableProperty IsZoomEnabledProperty = BindableProperty.Create (nameof (IsZoomEnabled), typeof (bool), typeof (Map), true);
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create (nameof (ItemsSource), typeof (IEnumerable), typeof (Map), null,
            propertyChanged: (b, o, n) => ((Map) b).OnItemsSourceChanged ((IEnumerable?) o, (IEnumerable?) n));
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create (nameof (ItemTemplate), typeof (DataTemplate), typeof (Map), null,
            propertyChanged: (b, o, n) => ((Map) b).MakeItemPins ());

        readonly ObservableCollection<Pin> pins = new ();
        readonly Dictionary<object, Pin> itemPins = new ();

        public Map ()
        {
            pins.CollectionChanged += (s, e) => {
                foreach (var pin in e.OldItems?.OfType<Pin> () ?? Enumerable.Empty<Pin> ())
                    RemoveLogicalChild (pin);
                foreach (var pin in e.NewItems?.OfType<Pin> () ?? Enumerable.Empty<Pin> ())
                    AddLogicalChild (pin);
            };
        }

        public IList<Pin> Pins => pins;

        /// <summary>The region last moved to; null until the first MoveToRegion.</summary>
        public MapSpan? VisibleRegion { get; private set; }

        public bool IsShowingUser {
            get => (bool) GetValue (IsShowingUserProperty);
            set => SetValue (IsShowingUserProperty, value);
        }

        public bool IsScrollEnabled {
            get => (bool) GetValue (IsScrollEnabledProperty);
            set => SetValue (IsScrollEnabledProperty, value);
        }

        public bool IsZoomEnabled {
            get => (bool) GetValue (IsZoomEnabledProperty);
            set => SetValue (IsZoomEnabledProperty, value);
        }

        public IEnumerable? ItemsSource {
            get => (IEnumerable?) GetValue (ItemsSourceProperty);
            set => SetValue (ItemsSourceProperty, value);
        }

        public DataTemplate? ItemTemplate {
            get => (DataTemplate?) GetValue (ItemTemplateProperty);
            set => SetValue (ItemTemplateProperty, value);
        }

        public void MoveToRegion (MapSpan mapSpan)
        {
            // The region is taken over at once. In .NET MAUI the handler sets VisibleRegion after
            // the native map has moved, and the user panning or zooming changes it as well.
            // Nothing here ever changes it except this call.
            VisibleRegion = mapSpan;
            OnPropertyChanged (nameof (VisibleRegion));
        }

        void OnItemsSourceChanged (IEnumerable? oldItems, IEnumerable? newItems)
        {
            if (oldItems is INotifyCollectionChanged oldObservable)
                oldObservable.CollectionChanged -= OnItemsChanged;
            if (newItems is INotifyCollectionChanged newObservable)
                newObservable.CollectionChanged += OnItemsChanged;
            MakeItemPins ();
        }

        void OnItemsChanged (object? sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action != NotifyCollectionChangedAction.Add && e.Action != NotifyCollectionChangedAction.Remove) {
                MakeItemPins ();
                return;
            }
            foreach (var item in e.OldItems?.Cast<object> () ?? Enumerable.Empty<object> ())
                if (itemPins.Remove (item, out var pin))
                    pins.Remove (pin);
            foreach (var item in e.NewItems?.Cast<object> () ?? Enumerable.Empty<object> ())
                AddItemPin (item);
        }

        /// <summary>Replaces the pins made from items by one pin per item of ItemsSource.</summary>
        void MakeItemPins ()
        {
            foreach (var pin in itemPins.Values)
                pins.Remove (pin);
            itemPins.Clear ();
            foreach (var item in ItemsSource?.Cast<object> () ?? Enumerable.Empty<object> ())
                AddItemPin (item);
        }

        void AddItemPin (object item)
        {
            var template = ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate (item, this) : ItemTemplate;
            if (template?.CreateContent () is not Pin pin || itemPins.ContainsKey (item))
                return;
            pin.BindingContext = item;
            itemPins [item] = pin;
            pins.Add (pin);
        }
    }
}
