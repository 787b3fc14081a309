using Google.Protobuf.Reflection;

namespace DotNetBrowser.Js.Internal.Rpc
{
    /// <summary>
    /// Console message levels; zero is the unset default.
    /// </summary>
    internal enum ConsoleMessageLevel
    {
        /// <summary>
        /// <code>CONSOLE_MESSAGE_LEVEL_UNSPECIFIED = 0;</code>
        /// </summary>
        [OriginalName("CONSOLE_MESSAGE_LEVEL_UNSPECIFIED")]
        Unspecified = 0,
        /// <summary>
        /// <code>DEBUG = 1;</code>
        /// </summary>
        [OriginalName("DEBUG")]
        Debug = 1,
        /// <summary>
        /// <code>LOG = 2;</code>
        /// </summary>
        [OriginalName("LOG")]
        Log = 2,
        /// <summary>
        /// <code>WARNING = 3;</code>
        /// </summary>
        [OriginalName("WARNING")]
        Warning = 3,
        /// <summary>
        /// <code>LEVEL_ERROR = 4;</code>
        /// </summary>
        [OriginalName("LEVEL_ERROR")]
        LevelError = 4,
        /// <summary>
        /// <code>VERBOSE = 5;</code>
        /// </summary>
        [OriginalName("VERBOSE")]
        Verbose = 5
    }
}
