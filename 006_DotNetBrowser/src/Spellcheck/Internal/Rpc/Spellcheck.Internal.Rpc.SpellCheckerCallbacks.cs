/*
 * Provides a spell-checker callbacks object that holds a settable Implementation and whose Bind
 * method accepts a commands object without using it.
 */
using System.CodeDom.Compiler;
using System.Diagnostics;
using DotNetBrowser.Internals.Ipc;

namespace DotNetBrowser.Spellcheck.Internal.Rpc {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal class SpellCheckerCallbacks : ISpellCheckerCallbacks, IRpcCallbacksStub<ISpellCheckerCommands, ISpellCheckerCallbacks>, IRpcCallbacks<ISpellCheckerCallbacks> {
    public DotNetBrowser.Spellcheck.Internal.Rpc.ISpellCheckerCallbacks Implementation { get; set; }
    /// <summary>
    /// The commands argument is neither stored nor called, so binding leaves Implementation
    /// unchanged.
    /// </summary>
    public void Bind(ISpellCheckerCommands commands) {
    }
  }

}
