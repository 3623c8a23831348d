/*
 * Event data for the application coming to the foreground, holding a millisecond count fixed when
 * constructed.
 */
namespace ElnoNix.App
{
    /// <summary>
    /// The Application foreground event.
    /// </summary>
    public class ForegroundEventArgs : System.EventArgs
    {
        public long Milliseconds { get; private set; } = default;

        public ForegroundEventArgs(long ms)
        {
            Milliseconds = ms;
        }
    }
}
