/*
 * Contract for a video player's settable status and duration, plus the status values it uses.
 */
namespace MAUIPrototype.VideoLibrary
{
    public interface IVideoPlayerController
    {
        VideoStatus Status { get; set; }
        TimeSpan Duration { get; set; }
    }

    public enum VideoStatus
    {
        /// <summary>
        /// NotReady is zero, the default status.
        /// </summary>
        NotReady,
        Playing,
        Paused
    }
}
