/*
 * Holds a profile's default zoom level, readable and settable, and raises LevelChanged with event
 * arguments when a level changes.
 */
using System;
using DotNetBrowser.Engine;
using DotNetBrowser.Profile;
using DotNetBrowser.Zoom.Events;

namespace DotNetBrowser.Zoom
{
    public interface IZoomLevels : IAutoDisposable
    {
        IEngine Engine { get; }
        IProfile Profile { get; }
        Level DefaultLevel { get; set; }
        event EventHandler<LevelChangedEventArgs> LevelChanged;
    }
}
