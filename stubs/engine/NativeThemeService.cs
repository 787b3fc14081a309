// Stand-in for the engine process (see Program.cs): its rpc.NativeTheme service.
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Ui.Internal.Rpc;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// The engine's colour mode: the system's until the library sets another.
    /// </summary>
    internal sealed class NativeThemeService
    {
        private const string Name = "rpc.NativeTheme";
        private AppTheme theme = AppTheme.System;

        public NativeThemeService(Dispatcher dispatcher)
        {
            dispatcher.Command<SetThemeColorRequest>(Name, "SetColorMode", request =>
            {
                theme = request.Theme;
                return new Empty();
            });
            dispatcher.Command<EngineId>(Name, "GetColorMode", id => new GetColorResponse { EngineId = id, Theme = theme });
        }
    }
}
