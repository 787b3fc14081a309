/*
 * Client-side holder for the CreditCards service: it exposes a settable Implementation of the
 * callbacks interface and satisfies the stub and callbacks contracts. The listed compiler warnings
 * are suppressed for the generated region.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Card.Internal.Rpc {
  /// <summary>Holder for client part of CreditCards service.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  class CreditCardsCallbacks : ICreditCardsCallbacks,
      global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<ICreditCardsCommands, ICreditCardsCallbacks>,
      global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<ICreditCardsCallbacks> {
    public ICreditCardsCallbacks Implementation { get; set; }

    public void Bind(ICreditCardsCommands commands) {
    }
  }
}
#endregion
