using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Lib;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.IO.Internal.Rpc;
using System.Threading.Tasks;
using DotNetBrowser.Net.Internal.Rpc;
using System.Security.Cryptography.X509Certificates;
using DotNetBrowser.Certificates.Internal.Rpc;
using Google.Protobuf.WellKnownTypes;



using DotNetBrowser.Plugin.Internal.Rpc;
using System.CodeDom.Compiler;

namespace DotNetBrowser.Plugin.Internal.Rpc
{
    /// <summary>
    /// Exposes <see cref="IPluginsSettings"/> through RPC.
    /// </summary>
    [GeneratedCode("protogen", "2.1.1.1211")]
    internal interface IPluginsSettingsCommands : IRpcService
    {
        Task<Empty> SetAlwaysOpenPdfExternally(BoolValue request);

        Task<BoolValue> GetAlwaysOpenPdfExternally(Empty request);
}
}
