/*
 * Drives one profile's spell checker in the engine over RPC. Each member sends a command tagged
 * with the profile id. All of them except AddLanguage block on WaitResult until the reply arrives.
 * The constructor builds a custom dictionary on the same connection and a Languages object that is
 * handed this service, then registers itself as the callback implementation. Disposing tears down
 * the dictionary before the base service.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DotNetBrowser.Engine;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Os;
using DotNetBrowser.Profile;
using DotNetBrowser.Spellcheck.Internal.Rpc;
using DotNetBrowser.Util;

namespace DotNetBrowser.SpellCheck
{
    /// <summary>
    /// The spell checker of one profile: turns it on and off, keeps its dictionary languages and
    /// holds its custom dictionary. Every read asks the engine.
    /// </summary>
    internal class SpellCheckRpcService : RpcServiceBase<ISpellCheckerCommands, ISpellCheckerCallbacks>,
        ISpellChecker, ISpellCheckerCallbacks
    {
        private readonly IProfileImpl profile;
        /// <summary>
        /// Created and disposed by this service; CustomDictionary exposes it only through the
        /// interface.
        /// </summary>
        private readonly SpellCheckDictionary customDictionary;

        public IEngine Engine => profile.Engine;

        public bool Enabled
        {
            get => Commands.GetEnabled(profile.Id).WaitResult().Value;
            // The setter blocks until the engine replies and discards the reply.
            set => Commands.SetEnabled(new SetSpellCheckEnabledRequest
            {
                ProfileId = profile.Id,
                Enabled = value
            }).WaitResult();
        }

        public ISpellCheckDictionary CustomDictionary => customDictionary;

        public ILanguages Languages { get; }

        public SpellCheckRpcService(IProfileImpl profile, IConnection connection)
            : this(profile, connection, new SpellCheckerCommands(connection, profile.Id), new SpellCheckerCallbacks())
        {
        }

        public SpellCheckRpcService(IProfileImpl profile, IConnection connection, ISpellCheckerCommands commands,
            IRpcCallbacksStub<ISpellCheckerCommands, ISpellCheckerCallbacks> callbacks)
            : base(connection, commands, callbacks, true)
        {
            this.profile = profile;
            customDictionary = new SpellCheckDictionary(profile, connection);
            Languages = new Languages(this);
            // Set after the fields above are assigned, so callbacks routed to this object find the
            // profile, dictionary and languages in place.
            Callbacks.Implementation = this;
        }

        /// <summary>
        /// The task fails with <see cref="LanguageNotAvailableException"/> when the engine has no
        /// dictionary for the language.
        /// </summary>
        internal Task AddLanguage(Language language) =>
            Commands.AddLanguage(new AddLanguageRequest
            {
                ProfileId = profile.Id,
                DictionaryName = language.Value
            }).ContinueWith(t =>
            {
                // Reading t.Result rethrows an RPC failure wrapped in an AggregateException, so
                // the returned task faults in that case too. TaskScheduler.Default keeps this
                // check off the caller's synchronization context.
                if (!t.Result.Value)
                {
                    throw new LanguageNotAvailableException(language, Platforms.Current.IsMac());
                }
            }, TaskScheduler.Default);

        internal void RemoveLanguage(Language language) =>
            Commands.RemoveLanguage(new RemoveLanguageRequest
            {
                ProfileId = profile.Id,
                DictionaryName = language.Value
            }).WaitResult();

        /// <summary>
        /// Blocks for the engine's current language list and converts it to public Language values
        /// on every call, with nothing cached.
        /// </summary>
        internal IReadOnlyList<Language> GetAllLanguages() =>
            Commands.GetLanguages(profile.Id).WaitResult().Language.ToLanguagesList();

        protected override void PerformDisposing()
        {
            customDictionary.Dispose();
            base.PerformDisposing();
        }
    }
}
