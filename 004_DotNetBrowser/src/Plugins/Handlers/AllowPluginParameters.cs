namespace DotNetBrowser.Plugins.Handlers
{
    /// <summary>
    /// Parameters related to checking whether the plugin is allowed or denied.
    /// </summary>
    public sealed class AllowPluginParameters
    {
        /// <summary>
        /// The plugin to be allowed or denied.
        /// </summary>
        public Plugin Plugin { get; }

        /// <summary>
        /// This is kept from construction and not exposed publicly.
        /// </summary>
        private IPlugins Plugins { get; }

        internal AllowPluginParameters(IPlugins plugins, Plugin plugin)
        {
            Plugins = plugins;
            Plugin = plugin;
        }
    }
}
