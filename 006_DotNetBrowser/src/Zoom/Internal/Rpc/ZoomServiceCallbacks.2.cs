namespace DotNetBrowser.Zoom.Internal.Rpc
{
    using global::System;
    using global::System.Diagnostics;
    using global::System.CodeDom.Compiler;
    using DotNetBrowser.Internals.Ipc;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal class ZoomServiceCallbacks : IZoomServiceCallbacks,
        IRpcCallbacksStub<IZoomServiceCommands, IZoomServiceCallbacks>,
        IRpcCallbacks<IZoomServiceCallbacks>
    {
        public IZoomServiceCallbacks Implementation { get; set; }

        public void Bind(IZoomServiceCommands commands)
        {
            commands.WhenZoomLevelChanged.Handler = WhenZoomLevelChanged;
        }

        public void WhenZoomLevelChanged(ZoomLevelChanged request)
        {
            Implementation?.WhenZoomLevelChanged(request);
        }
    }
}
