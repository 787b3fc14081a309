/*
 * Reads and writes one profile's PDF viewer setting through RPC calls keyed by the profile id.
 * Nothing is cached, so each get and each set is a blocking round trip. The callbacks interface
 * has no members, yet the constructor still registers this object as its implementation.
 */
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Plugin.Internal.Rpc;
using DotNetBrowser.Profile;
using DotNetBrowser.Util;

namespace DotNetBrowser.Plugins
{
    /// <summary>
    /// The plugin settings of one profile; each read asks the engine.
    /// </summary>
    internal class PluginSettings : RpcServiceBase<IPluginSettingsCommands, IPluginSettingsCallbacks>,
        IPluginSettings, IPluginSettingsCallbacks
    {
        private readonly IProfileImpl profile;

        /// <summary>
        /// Whether PDF documents open in the built-in viewer rather than being downloaded.
        /// </summary>
        public bool PdfViewerEnabled
        {
            // WaitResult blocks the calling thread until the engine answers, then the reply's
            // Value is returned.
            get => Commands.IsPdfViewerEnabled(profile.Id).WaitResult().Value;
            // The setter also blocks until the call completes, so a read right after it returns
            // the new value.
            set => Commands.SetPdfViewerEnabled(new SetPdfViewerEnabledRequest
            {
                ProfileId = profile.Id,
                Enabled = value
            }).WaitResult();
        }

        public PluginSettings(IProfileImpl profile, IConnection connection)
            : this(profile, connection, new PluginSettingsCommands(connection, profile.Id),
                new PluginSettingsCallbacks())
        {
        }

        /// <summary>
        /// Lets tests or callers pass their own stubs; the other constructor builds them from the
        /// connection and the profile id.
        /// </summary>
        public PluginSettings(IProfileImpl profile, IConnection connection, IPluginSettingsCommands commands,
            IRpcCallbacksStub<IPluginSettingsCommands, IPluginSettingsCallbacks> callbacks)
            : base(connection, commands, callbacks, true)
        {
            this.profile = profile;
            Callbacks.Implementation = this;
        }
    }
}
