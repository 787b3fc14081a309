namespace DotNetBrowser.Search.Handlers
{
    /// <summary>
    /// Parameters provided to <see cref="IFindResultReceivedHandler"/>.
    /// </summary>
    public sealed class FindResultReceivedParameters
    {
        /// <summary>
        /// Gets an instance of <see cref="ITextFinder"/> which has produced <see cref="FindResultReceived"/> event.
        /// </summary>
        public ITextFinder TextFinder { get; }

        /// <summary>
        /// Gets the <see cref="FindResult"/>.
        /// </summary>
        public FindResult FindResult { get; }
        /// <summary>
        /// Gets whether <see cref=" FindResult"/> search is finished.
        /// </summary>
        public bool IsSearchFinished { get; }

        /// <summary>
        /// Internal, so handlers only receive these parameters and never build them.
        /// </summary>
        internal FindResultReceivedParameters(ITextFinder textFinder, FindResult findResult, bool isSearchFinished)
        {
            FindResult = findResult;
            IsSearchFinished = isSearchFinished;
            TextFinder = textFinder;
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            // Doubled braces emit literal braces in the interpolated string. A null FindResult
            // throws here, because its members are read directly.
            return $"FindResultReceived {{ findResult = {{ SelectedMatch={FindResult.SelectedMatch}, NumberOfMatches={FindResult.NumberOfMatches}}}, finished={IsSearchFinished} }}";
        }
    }
}
