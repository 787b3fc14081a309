/*
 * Raises events when full-screen mode is entered or exited, and Exit() leaves it on request.
 */
namespace DotNetBrowser.Browser.FullScreen
{
    using System;
    using DotNetBrowser.Browser.FullScreen.Events;

    public interface IFullScreen : IAutoDisposable
    {
        event EventHandler<FullScreenEnteredEventArgs> Entered;

        event EventHandler<FullScreenExitedEventArgs> Exited;

        void Exit();
    }
}
