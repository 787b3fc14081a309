namespace DotNetBrowser.Plugins
{
    /// <summary>
    ///     Plugin type.
    /// </summary>
    public enum PluginType
    {
        /// <summary>
        ///     Specifies that the plugin is a dynamic plugin.
        /// </summary>
        BrowserPlugin = 1,

        /// <summary>
        ///     Specifies that the plugin is a Chromium built-in plugin.
        /// </summary>
        BrowserInternalPlugin,
    }
}
