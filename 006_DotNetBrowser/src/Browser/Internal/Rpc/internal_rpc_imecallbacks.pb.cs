/*
 * Forwards IME callbacks to a replaceable Implementation. Bind points the command object's two
 * handlers at this stub, and each method passes its request on. While Implementation is null,
 * incoming calls are dropped.
 */
using DotNetBrowser.Internals.Ipc;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
namespace DotNetBrowser.Browser.Internal.Rpc {
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
internal class ImeCallbacks : IImeCallbacks, IRpcCallbacksStub<IImeCommands, IImeCallbacks> {

public IImeCallbacks Implementation { get; set; }

/// <summary>
/// Implementation can be set before or after Bind, because each forwarding call reads it anew.
/// </summary>
public void Bind(IImeCommands commands) {
commands.WhenImeCaretRectChanged.Handler = WhenImeCaretRectChanged;
commands.WhenImeCompositionCancelled.Handler = WhenImeCompositionCancelled;
}

public void WhenImeCaretRectChanged(ImeCaretRectChanged request) {
Implementation?.WhenImeCaretRectChanged(request);
}

public void WhenImeCompositionCancelled(ImeCompositionCancelled request) {
Implementation?.WhenImeCompositionCancelled(request);
}

}
}
#endregion
