using DotNetBrowser.Browser.Events;

namespace DotNetBrowser.Browser.Mappers
{
    /// <summary>
    /// Converts the levels and types the browser's events carry; the public enums have the
    /// engine's numbers.
    /// </summary>
    internal static class BrowserEventMappers
    {
        public static ConsoleMessageReceivedEventArgs.MessageLevel ToPublic(this Js.Internal.Rpc.ConsoleMessageLevel level) =>
            (ConsoleMessageReceivedEventArgs.MessageLevel) level;

        public static MediaStreamType ToPublic(this Internal.Rpc.MediaStreamType type) => (MediaStreamType) type;
    }
}
