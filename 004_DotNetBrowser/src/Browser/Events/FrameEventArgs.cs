using DotNetBrowser.Frames;

namespace DotNetBrowser.Browser.Events
{
    /// <summary>
    /// Represents an event that a frame state has changed:
    /// <list type="bullet">
    /// <item><description>a frame has been created;</description></item>
    /// <item><description>a frame has been deleted;</description></item>
    /// <item><description>a frame has become the main one.</description></item>
    /// </list>
    /// </summary>
    public class FrameEventArgs : BrowserEventArgs
    {
        /// <summary>
        /// Returns a reference to the {@link Frame} whose state has been changed.
        /// </summary>
        public IFrame Frame { get; internal set; }

        /// <summary>
        /// The frame must not be null, because its Browser is read before the base constructor
        /// runs.
        /// </summary>
        internal FrameEventArgs(IFrame frame) : base(frame.Browser)
        {
            Frame = frame;
        }
    }
}
