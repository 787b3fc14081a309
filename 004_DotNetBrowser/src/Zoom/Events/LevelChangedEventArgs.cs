/*
 * Event data for a zoom change, giving the host, the new Level and the IZoomLevels instance it was
 * created with.
 */
using System;

namespace DotNetBrowser.Zoom.Events
{
    public class LevelChangedEventArgs : EventArgs
    {
        public string Host { get; }

        public Level Level { get; }

        public IZoomLevels ZoomLevels { get; }

        internal LevelChangedEventArgs(IZoomLevels zoomLevels, string host, Level level)
        {
            Host = host;
            Level = level;
            ZoomLevels = zoomLevels;
        }
    }
}
