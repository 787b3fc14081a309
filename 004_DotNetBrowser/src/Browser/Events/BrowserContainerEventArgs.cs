/*
 * Argument types for full-screen enter and exit events, each carrying only the browser passed to
 * its base.
 */
namespace DotNetBrowser.Browser.Events
{
  public class FullScreenEnteredEventArgs: BrowserEventArgs 
  {
    internal FullScreenEnteredEventArgs( IBrowser browser ) : base( browser )
    {
    }
  }

  public class FullScreenExitedEventArgs: BrowserEventArgs
  {
    internal FullScreenExitedEventArgs( IBrowser browser ) : base( browser )
    {
    }
  }
}
