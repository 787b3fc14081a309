using System.CodeDom.Compiler;
using System.Diagnostics;
using DotNetBrowser.Internals.Ipc;

#pragma warning disable 1591, 0612, 3021

namespace DotNetBrowser.Spellcheck.Internal.Rpc
{
    [DebuggerNonUserCode]
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal class SpellCheckDictionaryCallbacks : ISpellCheckDictionaryCallbacks,
        IRpcCallbacksStub<ISpellCheckDictionaryCommands, ISpellCheckDictionaryCallbacks>,
        IRpcCallbacks<ISpellCheckDictionaryCallbacks>
    {
        public SpellCheckDictionaryCallbacks()
        {
        }

        public ISpellCheckDictionaryCallbacks Implementation { get; set; }

        public void Bind(ISpellCheckDictionaryCommands commands)
        {
        }
    }
}
