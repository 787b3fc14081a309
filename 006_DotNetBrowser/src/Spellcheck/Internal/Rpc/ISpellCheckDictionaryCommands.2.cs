/*
 * Edits and queries the spell-check dictionary. AddWords and RemoveWords each return a
 * SanitationErrorList rather than Empty, and HasWord answers with a BoolValue. GetWords returns a
 * WordList from only a ProfileId, so the word list is addressed per profile.
 */
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Spellcheck.Internal.Rpc
{

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface ISpellCheckDictionaryCommands : global::DotNetBrowser.Internals.Ipc.IRpcService
  {
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Spellcheck.Internal.Rpc.SanitationErrorList> AddWords(global::DotNetBrowser.Spellcheck.Internal.Rpc.AddWordsRequest request);
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Spellcheck.Internal.Rpc.SanitationErrorList> RemoveWords(global::DotNetBrowser.Spellcheck.Internal.Rpc.RemoveWordsRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> HasWord(global::DotNetBrowser.Spellcheck.Internal.Rpc.HasWordRequest request);
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Spellcheck.Internal.Rpc.WordList> GetWords(global::DotNetBrowser.Internal.Rpc.ProfileId request);
  }
}
