/*
 * Event data for a newly created frame; its browser is read from the frame itself.
 */
using DotNetBrowser.Frames;

namespace DotNetBrowser.Browser.Events
{
    public class FrameCreatedEventArgs: FrameEventArgs
    {
        internal FrameCreatedEventArgs(IFrame frame) : base(frame)
        {
        }
    }
}
