#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using System.CodeDom.Compiler;
using System.Diagnostics;
using DotNetBrowser.Internals.Ipc;

namespace DotNetBrowser.Capture.Internal.Rpc
{
    /// <summary>
    /// Holder for callback operations.
    /// 
    /// Callback operation is a method under service declaring "rpcCallback" declaration.
    /// For example, method FooHappened declared with such declaration will produce callback.
    /// 
    /// service FooService
    /// {
    ///     rpc FooHappened(somepackage.Something) returns (rpccallback.Event)  // Callback operation
    ///     {
    ///         option (rpc.callback) = true;
    ///     };
    /// }
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal class CaptureSessionCallbacks: ICaptureSessionCallbacks, IRpcCallbacksStub<ICaptureSessionCommands,ICaptureSessionCallbacks>, IRpcCallbacks<ICaptureSessionCallbacks>
    {
         /// <summary>API that should be implemented to process callback from remote service.</summary>
        public ICaptureSessionCallbacks Implementation { get; set; }

        /// <inheritdoc cref="IRpcCallbacksStub.Bind"/>
        public void Bind(ICaptureSessionCommands commands)
        {
            commands.WhenCaptureSessionStopped.Handler = WhenCaptureSessionStopped;
        }

        /// <inheritdoc cref="ICaptureSessionCallbacks.WhenCaptureSessionStopped"/>
        public void WhenCaptureSessionStopped(CaptureSessionStopped request)
        {
            Implementation?.WhenCaptureSessionStopped(request);
        }
    }
}

#endregion
