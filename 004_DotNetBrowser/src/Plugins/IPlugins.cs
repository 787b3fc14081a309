/*
 * Gathers a profile's plugin features: the available plugins as a sequence, their settings, and a
 * settable handler that takes allow-plugin parameters and returns a response.
 */
using System.Collections.Generic;
using DotNetBrowser.Engine;
using DotNetBrowser.Plugins.Handlers;
using DotNetBrowser.Profile;
using DotNetBrowser.Handlers;

namespace DotNetBrowser.Plugins
{
    /// <summary>
    ///     Browser plugins.
    /// </summary>
    public interface IPlugins : IAutoDisposable
    {
        IHandler<AllowPluginParameters, AllowPluginResponse> AllowPluginHandler { get; set; }

        IEnumerable<Plugin> AvailablePlugins { get; }
        IEngine Engine { get; }
        IProfile Profile { get; }
        IPluginSettings Settings { get; }
    }
}
