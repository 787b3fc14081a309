// Stand-in for the engine process (see Program.cs): its rpc.PluginManager and rpc.PluginSettings
// services.
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Net.Internal.Rpc;
using DotNetBrowser.Plugin.Internal.Rpc;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// The engine's one plugin, the built-in PDF viewer, and whether each profile uses it.
    /// </summary>
    internal sealed class PluginsService
    {
        private const string ManagerName = "rpc.PluginManager";
        private const string SettingsName = "rpc.PluginSettings";
        private readonly Switch<ProfileId> pdfViewer = new Switch<ProfileId>();

        public PluginsService(Dispatcher dispatcher)
        {
            dispatcher.Command<Empty>(ManagerName, "GetPlugins", request => new PluginList { Plugin = { PdfViewer } });
            dispatcher.Command<SetPdfViewerEnabledRequest>(SettingsName, "SetPdfViewerEnabled",
                request => pdfViewer.Set(request.ProfileId, request.Enabled));
            dispatcher.Command<ProfileId>(SettingsName, "IsPdfViewerEnabled", id => new BoolValue { Value = pdfViewer.IsOn(id) });
        }

        public static Plugin.Internal.Rpc.Plugin PdfViewer { get; } = new Plugin.Internal.Rpc.Plugin
        {
            Name = "PDF Viewer",
            Path = "internal-pdf-viewer",
            Description = "Portable Document Format",
            MimeType = { new MimeType { Value = "application/pdf" } },
            Type = PluginType.BrowserInternalPlugin
        };

        public bool IsPdfViewerEnabled(ProfileId profile) => pdfViewer.IsOn(profile);
    }
}
