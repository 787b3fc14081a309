// Stand-in for the engine process (see Program.cs): the spell check of text edited in a page.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using AngleSharp.Html.Dom;
using DotNetBrowser.Frame.Internal.Rpc;
using DotNetBrowser.SpellCheck.Internal.Rpc;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// When the text of an editable field changes (typed, committed, dropped or set with its input
    /// event) and the profile has spell checking on, reports the words found neither in a small
    /// built-in word list nor in the profile's custom dictionary.
    /// </summary>
    internal sealed class SpellCheckEditsService
    {
        private static readonly HashSet<string> Known = new HashSet<string>(
            ("a about after all an and are as at be but by can do for from go good have he her his how i if in is it " +
             "its me my no not now of on one or our out she so that the their them then there they this to up us was " +
             "we well what when which who will with word words you your").Split(' '));

        private readonly Pages pages;
        private readonly SpellCheckService spellCheck;

        public SpellCheckEditsService(Pages pages, SpellCheckService spellCheck)
        {
            this.pages = pages;
            this.spellCheck = spellCheck;
            pages.DocumentCreated += frame => frame.Document.AddEventListener("input", (sender, e) =>
            {
                string text = (e.OriginalTarget as IHtmlInputElement)?.Value ?? (e.OriginalTarget as IHtmlTextAreaElement)?.Value;
                if (text != null && spellCheck.IsEnabled(frame.Browser.Profile))
                {
                    Check(frame, text);
                }
            });
        }

        private void Check(FrameState frame, string text)
        {
            var completed = new SpellCheckCompleted { FrameId = frame.Id, CheckedText = text };
            foreach (Match word in Regex.Matches(text, @"\p{L}+(['-]\p{L}+)*"))
            {
                if (!Known.Contains(word.Value.ToLowerInvariant())
                    && spellCheck.Words.Find(frame.Browser.Profile, known => known == word.Value) == null)
                {
                    completed.Result.Add(new SpellCheckingResult { Location = (uint) word.Index, Length = (uint) word.Length });
                }
            }

            pages.Streams.Push("rpc.Frame", "WhenSpellCheckCompleted", frame.Id, completed);
        }
    }
}
