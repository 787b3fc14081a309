/*
 * Generated RPC callbacks stub for profile management, holding a settable implementation and
 * accepting command bindings without acting on them.
 */
namespace DotNetBrowser.Profile.Internal.Rpc;

using DotNetBrowser.Internals.Ipc;

[System.Diagnostics.DebuggerNonUserCode]
[global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
internal class ProfileManagerCallbacks : IProfileManagerCallbacks, IRpcCallbacksStub<IProfileManagerCommands, IProfileManagerCallbacks> {
    /// <summary>
    /// Null until a caller assigns it.
    /// </summary>
    public IProfileManagerCallbacks Implementation { get; set; } = null!;

    /// <summary>
    /// Empty body: the commands passed in are ignored.
    /// </summary>
    public void Bind(IProfileManagerCommands commands) {}
}
