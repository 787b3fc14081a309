namespace DotNetBrowser.SpellCheck
{
    using DotNetBrowser;
    using DotNetBrowser.SpellCheck.Events;
    using System;

    /// <summary>
    /// Internal extension that lets the toolkit learn when a Hunspell dictionary is ready, in
    /// addition to the public spell checker members.
    /// </summary>
    internal interface ISpellCheckerImpl : ISpellChecker, IAutoDisposable
    {
        /// <summary>
        /// Triggered when Hunspell dictionary is initialized.
        /// </summary>
        event EventHandler<HunspellDictionaryInitializedEventArgs> HunspellDictionaryInitialized;
    }
}
