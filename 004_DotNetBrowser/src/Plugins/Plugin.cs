using System.Collections.Generic;
using DotNetBrowser.Net;

namespace DotNetBrowser.Plugins
{
    /// <summary>
    /// Represents Chromium plugins. More information about Chromium plugins, see
    /// <a href="https://chromedevtools.github.io/devtools-protocol/tot/Plugin/#type-PluginFile">PluginFile</a>.
    /// </summary>
    public class Plugin
    {
        /// <summary>
        /// The description of the plugin
        /// </summary>
        public string Description { get; internal set; }

        /// <summary>
        /// The MIME types (only Chrome)
        /// </summary>
        public IEnumerable<MimeType> MimeTypes { get; internal set; }

        /// <summary>
        /// The name of the plugin
        /// </summary>
        public string Name { get; internal set; }

        /// <summary>
        /// The path to the plugin (Chrome and Safari)
        /// </summary>
        public string Path { get; internal set; }

        /// <summary>
        /// The type of the plugin
        /// </summary>
        public PluginType PluginType { get; internal set; }

        /// <summary>
        /// The version of the plugin (Chrome and Safari)
        /// </summary>
        public string Version { get; internal set; }
    }
}
