using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Profile;
using DotNetBrowser.Spellcheck.Internal.Rpc;
using DotNetBrowser.Util;

namespace DotNetBrowser.SpellCheck
{
    /// <summary>
    /// The custom dictionary of one profile: the words spell checking accepts besides those of the
    /// languages. The engine refuses a word it already has, one it cannot find to remove and one
    /// that is not a single word.
    /// </summary>
    internal class SpellCheckDictionary : RpcServiceBase<ISpellCheckDictionaryCommands,
        ISpellCheckDictionaryCallbacks>, ISpellCheckDictionary, ISpellCheckDictionaryCallbacks
    {
        private readonly IProfileImpl profile;

        public IEnumerable<string> Words => Commands.GetWords(profile.Id).WaitResult().Words.ToList();

        public SpellCheckDictionary(IProfileImpl profile, IConnection connection)
            : this(profile, connection, new SpellCheckDictionaryCommands(connection, profile.Id),
                new SpellCheckDictionaryCallbacks())
        {
        }

        public SpellCheckDictionary(IProfileImpl profile, IConnection connection,
            ISpellCheckDictionaryCommands commands,
            IRpcCallbacksStub<ISpellCheckDictionaryCommands, ISpellCheckDictionaryCallbacks> callbacks)
            : base(connection, commands, callbacks, true)
        {
            this.profile = profile;
            Callbacks.Implementation = this;
        }

        public bool Add(string word) =>
            Commands.AddWords(new AddWordsRequest {ProfileId = profile.Id, Words = {word}})
                .WaitResult().Errors.Count == 0;

        public bool Contains(string word) =>
            Commands.HasWord(new HasWordRequest {ProfileId = profile.Id, Word = word}).WaitResult().Value;

        public bool Remove(string word) =>
            Commands.RemoveWords(new RemoveWordsRequest {ProfileId = profile.Id, Words = {word}})
                .WaitResult().Errors.Count == 0;
    }
}
