using System.Threading.Tasks;
using DotNetBrowser.Browser;
using DotNetBrowser.Handlers;
using DotNetBrowser.Search.Handlers;

namespace DotNetBrowser.Search
{
    /// <summary>
    ///     Provides methods to work with text search.
    /// </summary>
    public interface ITextFinder : IAutoDisposable
    {
        /// <summary>
        ///     The browser this text finder is associated with.
        /// </summary>
        IBrowser Browser { get; }

        /// <summary>
        ///     Starts to find a ranges of a given text within the web page.
        /// </summary>
        /// <param name="searchText">Search text.</param>
        /// <param name="options">
        ///     Search options. <see cref="FindOptions.Default" /> is used if <c>null</c> is specified.
        ///     The text search is case-insensitive by default.
        /// </param>
        /// <param name="intermediateResultsHandler">
        ///     Intermediate find results are returned periodically until the text search completes.
        ///     Handle them in <see cref="IHandler{TEventArgs,TResponse}.Handle"/> method.
        /// </param>
        /// <returns>
        ///     A <see cref="Task{TResult}"/> value that result of find operation.
        /// </returns>
        Task<FindResult> Find(string searchText, FindOptions options = null, IHandler<FindResultReceivedParameters> intermediateResultsHandler = null);

        /// <summary>
        ///     Terminates the current search.
        /// </summary>
        /// <param name="action">
        ///     Action for the result of the search. If <see cref="StopFindAction.ClearSelection"/> is specified,
        ///     the current selection will be cleared and the active match will be blurred. If <see cref="StopFindAction.KeepSelection" />
        ///     is specified, the match that was found last will be selected instead.
        /// </param>
        void StopFinding(StopFindAction action = StopFindAction.ClearSelection);
    }
}
