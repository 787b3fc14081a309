// Stand-in for the engine process (see Program.cs): its rpc.Widevine service.
using DotNetBrowser.Engine.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// The stand-in holds no Widevine component: it is not activated, and activating it is not supported.
    /// </summary>
    internal sealed class WidevineService
    {
        private const string Name = "rpc.Widevine";

        public WidevineService(Dispatcher dispatcher)
        {
            dispatcher.Command<EngineId>(Name, "IsActivated", id => new BoolValue { Value = false });
            dispatcher.Command<EngineId>(Name, "Activate",
                id => new WidevineActivationStatusValue { Value = WidevineActivationStatus.NotSupported });
        }
    }
}
