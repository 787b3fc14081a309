namespace DotNetBrowser.Plugins.Handlers
{
    /// <summary>
    /// Response to the <see cref="IPluginHandler.OnAllowPlugin"/> event to indicate whether the plugin is 
    /// allowed or denied.
    /// </summary>
    public sealed class AllowPluginResponse
    {
        internal bool IsAllowed { get; }

        /// <summary>
        /// Private, so instances come only from Allow and Deny.
        /// </summary>
        private AllowPluginResponse(bool isAllowed)
        {
            IsAllowed = isAllowed;
        }

        /// <summary>
        /// Allow a plugin.
        /// </summary>
        public static AllowPluginResponse Allow()
        {
            return new AllowPluginResponse(true);
        }

        /// <summary>
        /// Deny a plugin.
        /// </summary>
        public static AllowPluginResponse Deny()
        {
            return new AllowPluginResponse(false);
        }
    }
}
