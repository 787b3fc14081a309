using JetBrains.Annotations;

#pragma warning disable 1591
namespace DotNetBrowser.FullScreen.Internal.Rpc {

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal class FullScreenCallbacks
        : IFullScreenCallbacks,
          Internals.Ipc.IRpcCallbacksStub<IFullScreenCommands, IFullScreenCallbacks>,
          Internals.Ipc.IRpcCallbacks<IFullScreenCallbacks> {

        [CanBeNull]
        public DotNetBrowser.FullScreen.Internal.Rpc.IFullScreenCallbacks Implementation { get; set; } = null;

        public void Bind(IFullScreenCommands commands) {
            commands.WhenFullScreenEntered.Handler = WhenFullScreenEntered;
            commands.WhenFullScreenExited.Handler = WhenFullScreenExited;
        }

        public void WhenFullScreenEntered(DotNetBrowser.FullScreen.Internal.Rpc.FullScreenEntered request) {
            Implementation?.WhenFullScreenEntered(request);
        }

        public void WhenFullScreenExited(DotNetBrowser.FullScreen.Internal.Rpc.FullScreenExited request) {
            Implementation?.WhenFullScreenExited(request);
        }

    }
}

#pragma warning restore 1591
