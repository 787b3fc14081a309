namespace DotNetBrowser.Search
{
    /// <summary>
    /// Represents find text result.
    /// </summary>
    public class FindResult
    {
        /// <summary>
        /// Gets the index of selected match.
        /// </summary>
        public int SelectedMatch { get; }

        /// <summary>
        /// Gets the number of matches found.
        /// </summary>
        public int NumberOfMatches { get; }

        /// <summary>
        /// Both values are stored as given; no range check ties the selected index to the match
        /// count.
        /// </summary>
        internal FindResult(int selectedMatch, int numberOfMatches)
        {
            SelectedMatch = selectedMatch;
            NumberOfMatches = numberOfMatches;
        }
    }
}
