namespace DotNetBrowser.Search
{
    /// <summary>
    /// Represents challenging of text matches that are found in a <see cref="IBrowser"/> when finding text.
    /// </summary>
    public class FindOptions
    {
        /// <summary>
        /// Gets or sets whether to do case sensitive matching of the text being searched.
        /// </summary>
        public bool MatchCase { get; set; }
        /// <summary>
        /// Gets or sets the search direction.
        /// </summary>
        public Direction Direction { get; set; }

        /// <summary>
        /// Initializes new instance of the <see cref="FindOptions"/>
        /// </summary>
        /// <param name="matchCase">value indicating whether matching should be case-sensitive.</param>
        /// <param name="direction">value indicating which <see cref="Direction"/> search should occur.</param>
        public FindOptions(bool matchCase = false, Direction direction = Direction.Forward)
        {
            // Both defaults give a case-insensitive forward search when the options are created
            // with no arguments.
            MatchCase = matchCase;
            // The qualifier is needed because the property and its enum type share the name
            // Direction.
            this.Direction = direction;
        }
    }
}
