/*
 * Forwards full-screen entered and exited notifications to a replaceable implementation. Bind
 * points the two command handlers at this object's methods, and each method passes its request on
 * to whatever Implementation holds at the time of the call.
 */
#pragma warning disable CS0169, CS0414, CS1591, CS8618
#region Designer generated code

using pby = global::Google.Protobuf;

namespace DotNetBrowser.FullScreen.Internal.Rpc
{
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal class FullScreenCallbacks : IFullScreenCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<IFullScreenCommands, IFullScreenCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<IFullScreenCallbacks>
    {
        /// <summary>
        /// Can be set or swapped after Bind; each notification reads the current value.
        /// </summary>
        public IFullScreenCallbacks Implementation { get; set; }
        
        public void Bind(IFullScreenCommands commands)
        {
            commands.WhenFullScreenEntered.Handler = WhenFullScreenEntered;
            commands.WhenFullScreenExited.Handler = WhenFullScreenExited;
        }
        
        public void WhenFullScreenEntered(global::DotNetBrowser.FullScreen.Internal.Rpc.FullScreenEntered request)
        {
            // If Implementation is null, the notification is dropped without error.
            Implementation?.WhenFullScreenEntered(request);
        }
        
        public void WhenFullScreenExited(global::DotNetBrowser.FullScreen.Internal.Rpc.FullScreenExited request)
        {
            Implementation?.WhenFullScreenExited(request);
        }
    }
}

#endregion
