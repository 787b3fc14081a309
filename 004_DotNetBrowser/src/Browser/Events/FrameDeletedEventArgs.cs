/*
 * Event data for a deleted frame; its browser is read from the frame itself.
 */
using DotNetBrowser.Frames;

namespace DotNetBrowser.Browser.Events
{
    public class FrameDeletedEventArgs : FrameEventArgs
    {
        internal FrameDeletedEventArgs(IFrame frame) : base(frame)
        {
        }
    }
}
