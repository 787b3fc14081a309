/*
 * Lists console message levels as a protobuf enum with implicit values, so Unspecified is 0 and
 * Verbose is 5. Reordering the members shifts every later number.
 */
using Google.Protobuf.Reflection;

namespace DotNetBrowser.Js.Internal.Rpc
{
    internal enum ConsoleMessageLevel
    {
        [OriginalName("CONSOLE_MESSAGE_LEVEL_UNSPECIFIED")]
        Unspecified,
        [OriginalName("DEBUG")]
        Debug,
        [OriginalName("LOG")]
        Log,
        [OriginalName("WARNING")]
        Warning,
        [OriginalName("LEVEL_ERROR")]
        LevelError,
        [OriginalName("VERBOSE")]
        Verbose
    }
}
