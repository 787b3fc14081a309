namespace DotNetBrowser.Extensions
{
    /// <summary>
    /// The type of an extension action.
    /// </summary>
    public enum ExtensionActionType
    {
        /// <summary>
        /// Page action.
        /// </summary>
        Page = 1,

        /// <summary>
        /// Browser action.
        /// </summary>
        Browser = 2,

        /// <summary>
        /// Action.
        /// </summary>
        Action = 3
    }
}
