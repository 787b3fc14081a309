// Stand-in for the engine process (see Program.cs): its rpc.Engine service.
using DotNetBrowser.Internal.Rpc;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// <c>rpc.Engine</c>: closing the engine ends the process once the reply is out.
    /// </summary>
    internal sealed class EngineService
    {
        private const string Name = "rpc.Engine";

        public EngineService(Dispatcher dispatcher)
        {
            dispatcher.Command<EngineId>(Name, "Close", request => new Empty(), Program.Exit);
        }
    }
}
