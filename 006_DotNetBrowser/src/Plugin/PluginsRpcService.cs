/*
 * Serves one profile's plugin list, plugin permission callback and plugin settings.
 * AvailablePlugins blocks on GetPlugins and converts each wire plugin with ToPlugin. OnAllowPlugin
 * builds parameters from the converted plugin, asks the handler and reduces its answer to one
 * allow flag. The service owns a PluginSettings on the same connection and disposes it in
 * PerformDisposing before the base disposal runs.
 */
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Engine;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Net;
using DotNetBrowser.Plugin.Internal.Rpc;
using DotNetBrowser.Plugins.Handlers;
using DotNetBrowser.Profile;
using DotNetBrowser.Util;
using Google.Protobuf.WellKnownTypes;
using PluginRpc = DotNetBrowser.Plugin.Internal.Rpc.Plugin;

namespace DotNetBrowser.Plugins
{
    /// <summary>
    /// The plugins of one profile: lists the engine's plugins, asks the handler whether a page may
    /// use one and holds the profile's plugin settings.
    /// </summary>
    internal class PluginsRpcService : RpcServiceBase<IPluginManagerCommands, IPluginManagerCallbacks>, IPlugins,
        IPluginManagerCallbacks
    {
        private readonly IProfileImpl profile;
        private readonly PluginSettings settings;
        private IHandler<AllowPluginParameters, AllowPluginResponse> allowPluginHandler;

        public IHandler<AllowPluginParameters, AllowPluginResponse> AllowPluginHandler
        {
            get => allowPluginHandler;
            set
            {
                allowPluginHandler = value;
                // Without a handler the engine allows every plugin.
                Commands.OnAllowPlugin.SubscriptionEnabled = allowPluginHandler != null;
            }
        }

        /// <summary>
        /// Each read is a new blocking call; ToList materializes the result so enumerating it twice
        /// does not query the engine again.
        /// </summary>
        public IEnumerable<Plugin> AvailablePlugins =>
            Commands.GetPlugins(new Empty()).WaitResult().Plugin.Select(ToPlugin).ToList();

        public IEngine Engine => profile.Engine;

        public IProfile Profile => profile;

        public IPluginSettings Settings => settings;

        /// <summary>
        /// The commands here target profile.Engine.Id, while the settings built in the other
        /// constructor use profile.Id.
        /// </summary>
        public PluginsRpcService(IProfileImpl profile, IConnection connection)
            : this(profile, connection, new PluginManagerCommands(connection, profile.Engine.Id),
                new PluginManagerCallbacks())
        {
        }

        public PluginsRpcService(IProfileImpl profile, IConnection connection, IPluginManagerCommands commands,
            IRpcCallbacksStub<IPluginManagerCommands, IPluginManagerCallbacks> callbacks)
            : base(connection, commands, callbacks, true)
        {
            this.profile = profile;
            // Created per service and shares the connection; it is released only through
            // PerformDisposing below.
            settings = new PluginSettings(profile, connection);
            // Routes OnAllowPlugin calls from the callbacks stub to this object.
            Callbacks.Implementation = this;
        }

        /// <summary>
        /// A null response denies the plugin.
        /// </summary>
        public AllowPlugin.Types.Response OnAllowPlugin(AllowPlugin.Types.Request request)
        {
            // There is no try/catch here, so a null handler or a throwing handler makes this
            // method throw.
            var response = AllowPluginHandler.Handle(new AllowPluginParameters(this, ToPlugin(request.Plugin)));
            // For example, a null response gives Allow = false, and a response with IsAllowed true
            // gives Allow = true.
            return new AllowPlugin.Types.Response {Allow = response != null && response.IsAllowed};
        }

        protected override void PerformDisposing()
        {
            // The settings are disposed before base.PerformDisposing, which ends this service's
            // disposal.
            settings.Dispose();
            base.PerformDisposing();
        }

        /// <summary>
        /// The public plugin type has the numbers of the wire enum.
        /// </summary>
        private static Plugin ToPlugin(PluginRpc plugin) => new Plugin
        {
            Name = plugin.Name,
            Path = plugin.Path,
            Version = plugin.Version,
            Description = plugin.Description,
            MimeTypes = plugin.MimeType.Select(mimeType => (MimeType) mimeType.Value).ToList(),
            PluginType = (PluginType) plugin.Type
        };
    }
}
