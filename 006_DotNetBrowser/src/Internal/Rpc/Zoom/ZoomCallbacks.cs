/*
 * Zoom counterpart of the cookie-store stub: it exposes a settable Implementation of the zoom
 * callbacks, and Bind takes the zoom commands without acting on them.
 */
using DotNetBrowser.Internals.Ipc;
using ProtoBuf;

namespace DotNetBrowser.Internal.Rpc.Zoom
{
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protogen", "2.20.1.3369")]
    internal class ZoomCallbacks : IZoomCallbacks, IRpcCallbacksStub<IZoomCommands, IZoomCallbacks>, IRpcCallbacks<IZoomCallbacks>
    {
        public IZoomCallbacks Implementation { get; set; }
        public void Bind(IZoomCommands commands)
        {
        }
    }
}
