using System.Collections.Generic;
using DotNetBrowser.Frames;
using DotNetBrowser.SpellCheck;

namespace DotNetBrowser.Browser.Events
{
    /// <summary>
    /// Represents an event that spell checking procedure has been completed.
    /// </summary>
    public class SpellCheckCompletedEventArgs : FrameEventArgs
    {
        /// <summary>
        /// Returns the checked text.
        /// </summary>
        public string CheckedText { get; internal set; }

        /// <summary>
        /// Returns the collection of spell check results for checked text.
        /// </summary>
        public IEnumerable<SpellCheckingResult> Results { get; internal set; }

        /// <summary>
        /// CheckedText and Results are left unset here and are filled in after construction.
        /// </summary>
        internal SpellCheckCompletedEventArgs(IFrame frame) : base(frame)
        {
        }
    }
}
