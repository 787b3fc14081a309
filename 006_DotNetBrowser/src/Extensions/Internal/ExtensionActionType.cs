using Google.Protobuf.Reflection;

namespace DotNetBrowser.Extensions.Internal
{
    /// <summary>
    /// A value representing the different browser extension types.
    /// </summary>
    internal enum ExtensionActionType
    {
        /// <summary>
        /// Zero means the type was not set; Page, Browser and Action map to the manifest keys
        /// page_action, browser_action and action.
        /// </summary>
        [OriginalName("EXTENSION_ACTION_TYPE_UNSPECIFIED")]
        Unspecified = 0,

        /// <summary>
        /// A Page Action.
        /// </summary>
        [OriginalName("PAGE")]
        Page = 1,

        /// <summary>
        /// A Browser Action.
        /// </summary>
        [OriginalName("BROWSER")]
        Browser = 2,

        /// <summary>
        /// An Action.
        /// </summary>
        [OriginalName("ACTION")]
        Action = 3,
    }
}
