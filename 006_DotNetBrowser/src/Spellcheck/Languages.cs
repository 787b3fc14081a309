/*
 * Implements ILanguages by forwarding each operation to the spell-check RPC service. Only Add is
 * asynchronous, and All queries the service on every read.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DotNetBrowser.SpellCheck
{
    internal class Languages : ILanguages
    {
        private readonly SpellCheckRpcService spellCheck;

        public Languages(SpellCheckRpcService spellCheck) => this.spellCheck = spellCheck;

        public Task Add(Language language) => spellCheck.AddLanguage(language);

        public void Remove(Language language) => spellCheck.RemoveLanguage(language);

        public IReadOnlyList<Language> All => spellCheck.GetAllLanguages();
    }
}
