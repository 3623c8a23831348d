// Stand-in for the barcode scanner's MAUI plugin (Barkoder.Maui: BarkoderResult, Constants;
// Plugin.Maui.Barkoder.Controls: BarkoderView, BarkoderViewHandler): a plain stand-in for the camera
// scanner device. There is no camera: the host hands a decode (content, symbology) to
// BarkoderResult.Instance.DeliverDecoding, which passes it to every subscriber and every live
// BarkoderView.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Maui;
using Microsoft.Maui.Handlers;
using Plugin.Maui.Barkoder.Controls;

namespace Barkoder.Maui
{
    /// <summary>Names of the broadcast that carries a hardware scanner's decode (action and extras).</summary>
    public static class Constants
    {
        public const string ACTION_DECODING_DATA = "barkoder.maui.action.DECODING_DATA";
        public const string EXTRA_BARCODE_DECODING_DATA = "barkoder.maui.extra.BARCODE_DECODING_DATA";
        public const string EXTRA_BARCODE_DECODING_SYMBOLOGY = "barkoder.maui.extra.BARCODE_DECODING_SYMBOLOGY";
        public const string EXTRA_BARCODE_DECODING_SYMBOLOGY_NAME = "barkoder.maui.extra.BARCODE_DECODING_SYMBOLOGY_NAME";
    }

    public sealed class BarkoderResult
    {
        readonly List<Action<string, string>> listeners = new ();

        public static BarkoderResult Instance { get; } = new ();

        /// <summary>Calls the listener with (content, symbology name) for each decode.</summary>
        public void SubscribeListenerDecoding (Action<string, string> listener) => listeners.Add (listener);

        /// <summary>Used by the host: the scanner decoded a barcode.</summary>
        public void DeliverDecoding (string content, string symbology)
        {
            foreach (var listener in listeners.ToList ())
                listener (content, symbology);
            BarkoderView.Deliver (content, symbology);
        }
    }
}

namespace Plugin.Maui.Barkoder.Controls
{
    public class BarcodeDecodedEventArgs : EventArgs
    {
        public BarcodeDecodedEventArgs (string content, string symbology)
        {
            Content = content;
            Symbology = symbology;
        }

        public string Content { get; }
        public string Symbology { get; }
    }

    /// <summary>The camera preview that scans; it receives every decode while it exists.</summary>
    public partial class BarkoderView : Microsoft.Maui.Controls.View
    {
        static readonly List<WeakReference<BarkoderView>> views = new ();

        public BarkoderView ()
        {
            lock (views)
                views.Add (new WeakReference<BarkoderView> (this));
        }

        public event EventHandler<BarcodeDecodedEventArgs>? BarcodeDecoded;

        internal static void Deliver (string content, string symbology)
        {
            List<BarkoderView> live;
            lock (views) {
                views.RemoveAll (v => !v.TryGetTarget (out _));
                live = views.Select (v => v.TryGetTarget (out var view) ? view : null).OfType<BarkoderView> ().ToList ();
            }
            foreach (var view in live)
                view.BarcodeDecoded?.Invoke (view, new BarcodeDecodedEventArgs (content, symbology));
        }
    }

    /// <summary>The view's platform part: the camera preview, which this phone does not have, so the
    /// platform view is a plain placeholder object.</summary>
    public partial class BarkoderViewHandler : ViewHandler<BarkoderView, object>
    {
        public static readonly IPropertyMapper<BarkoderView, BarkoderViewHandler> Mapper = new PropertyMapper<BarkoderView, BarkoderViewHandler> (ViewMapper);

        public BarkoderViewHandler () : base (Mapper) { }

        protected override object CreatePlatformView () => new object ();
    }
}
