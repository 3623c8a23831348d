namespace ElnoNix.App
{
    /// <summary>
    /// The Application background event.
    /// </summary>
    public class BackgroundEventArgs : System.EventArgs
    {
        /// <summary>
        /// Time of the background change in milliseconds, fixed at construction.
        /// </summary>
        public long Milliseconds { get; private set; } = default;

        public BackgroundEventArgs(long ms) {
            Milliseconds = ms;
        }
    }
}
