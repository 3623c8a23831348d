// Stand-in for CommunityToolkit.Maui.MediaElement (MediaElement, MediaSource): a view that keeps its
// source and its play/stop state; there is no video decoder or screen behind it.
using CommunityToolkit.Maui.Core.Primitives;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace CommunityToolkit.Maui.Core.Primitives
{
    /// <summary>
    /// The toolkit's MediaElementState also has states such as Opening, Buffering, Paused and
    /// Failed. This stub only ever moves among these three.
    /// </summary>
    public enum MediaElementState { None, Stopped, Playing }
}

namespace CommunityToolkit.Maui.Views
{
    public partial class MediaElement : View
    {
        public static readonly BindableProperty SourceProperty = BindableProperty.Create (nameof (Source), typeof (MediaSource), typeof (MediaElement), null,
            propertyChanged: (b, o, n) => ((MediaElement) b).OnSourceChanged ());
        public static readonly BindableProperty ShouldAutoPlayProperty = BindableProperty.Create (nameof (ShouldAutoPlay), typeof (bool), typeof (MediaElement), false);
        public static readonly BindableProperty ShouldLoopPlaybackProperty = BindableProperty.Create (nameof (ShouldLoopPlayback), typeof (bool), typeof (MediaElement), false);
        public static readonly BindableProperty ShouldShowPlaybackControlsProperty = BindableProperty.Create (nameof (ShouldShowPlaybackControls), typeof (bool), typeof (MediaElement), true);
        public static readonly BindableProperty AspectProperty = BindableProperty.Create (nameof (Aspect), typeof (Aspect), typeof (MediaElement), Aspect.AspectFit);
        public static readonly BindableProperty CurrentStateProperty = BindableProperty.Create (nameof (CurrentState), typeof (MediaElementState), typeof (MediaElement), MediaElementState.None);

        public MediaSource? Source {
            get => (MediaSource?) GetValue (SourceProperty);
            set => SetValue (SourceProperty, value);
        }

        public bool ShouldAutoPlay {
            get => (bool) GetValue (ShouldAutoPlayProperty);
            set => SetValue (ShouldAutoPlayProperty, value);
        }

        public bool ShouldLoopPlayback {
            get => (bool) GetValue (ShouldLoopPlaybackProperty);
            set => SetValue (ShouldLoopPlaybackProperty, value);
        }

        public bool ShouldShowPlaybackControls {
            get => (bool) GetValue (ShouldShowPlaybackControlsProperty);
            set => SetValue (ShouldShowPlaybackControlsProperty, value);
        }

        public Aspect Aspect {
            get => (Aspect) GetValue (AspectProperty);
            set => SetValue (AspectProperty, value);
        }

        /// <summary>None without a source; otherwise Playing or Stopped.</summary>
        public MediaElementState CurrentState {
            get => (MediaElementState) GetValue (CurrentStateProperty);
            private set => SetValue (CurrentStateProperty, value);
        }

        /// <summary>Plays the current source from the start; does nothing without one.</summary>
        public void Play ()
        {
            if (Source != null)
                CurrentState = MediaElementState.Playing;
        }

        public void Stop ()
        {
            if (Source != null)
                CurrentState = MediaElementState.Stopped;
        }

        /// <summary>
        /// A new source goes straight to Playing or Stopped. The toolkit passes through Opening and
        /// Buffering while it loads the media. ShouldLoopPlayback is stored but never read here,
        /// because nothing ever finishes playing.
        /// </summary>
        void OnSourceChanged ()
            => CurrentState = Source == null ? MediaElementState.None : ShouldAutoPlay ? MediaElementState.Playing : MediaElementState.Stopped;
    }

    /// <summary>Where a video comes from: a file path or a resource name of the app package.</summary>
    public abstract class MediaSource
    {
        public static MediaSource FromFile (string? path) => new FileMediaSource { Path = path };
        public static MediaSource FromResource (string? path) => new ResourceMediaSource { Path = path };
    }

    public sealed class FileMediaSource : MediaSource
    {
        public string? Path { get; set; }
        public override string ToString () => "file:" + Path;
    }

    public sealed class ResourceMediaSource : MediaSource
    {
        public string? Path { get; set; }
        public override string ToString () => "resource:" + Path;
    }
}
