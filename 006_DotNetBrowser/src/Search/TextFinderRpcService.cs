/*
 * Runs text searches on one browser's page over the engine connection. Find registers a request
 * under a new id, sends it without waiting and returns a task. The engine then streams replies
 * into WhenFindReplyReceived, which looks the request up by id and passes each result to its
 * handler. On the finished reply it also removes the request and completes it. The reply
 * subscription stays on for the service's whole life and is released on dispose.
 */
using System.Threading.Tasks;
using DotNetBrowser.Browser;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Search.Handlers;
using DotNetBrowser.Search.Internal.Rpc;
using DotNetBrowser.Util;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Search
{
    /// <summary>
    /// Finds text on the browser's page. Each search is a request that collects the engine's
    /// intermediate results and completes with the final one.
    /// </summary>
    internal class TextFinderRpcService : RpcServiceBase<ITextFinderCommands, ITextFinderCallbacks>, ITextFinder,
        ITextFinderCallbacks
    {
        private readonly IBrowserImpl browser;
        /// <summary>
        /// Open searches keyed by request id; an entry leaves when its finished reply arrives.
        /// </summary>
        private readonly Repository<FindRequestId, SearchRequest> requests = new Repository<FindRequestId, SearchRequest>();

        /// <summary>
        /// The null argument makes TextFinderCommands use default stub parameters, and browser.Id
        /// becomes the target its events are bound to.
        /// </summary>
        public TextFinderRpcService(IBrowserImpl browser, IConnection connection)
            : this(browser, connection, new TextFinderCommands(connection, browser.Id, null), new TextFinderCallbacks())
        {
        }

        public TextFinderRpcService(IBrowserImpl browser, IConnection connection, ITextFinderCommands commands,
                                    IRpcCallbacksStub<ITextFinderCommands, ITextFinderCallbacks> callbacks)
            : base(connection, commands, callbacks, true)
        {
            this.browser = browser;
            Callbacks.Implementation = this;
            // The results complete the searches, so they are received for the whole life of the
            // service.
            Commands.WhenFindReplyReceived.SubscriptionCount = 1;
        }

        public IBrowser Browser => browser;

        public Task<FindResult> Find(string searchText, FindOptions options = null,
                                     IHandler<FindResultReceivedParameters> intermediateResultsHandler = null)
        {
            Validations.String.NotNullOrWhitespace(searchText, nameof(searchText));
            // A null options object is replaced by a default one.
            options = options ?? new FindOptions();
            var request = new SearchRequest(intermediateResultsHandler);
            // Registered before the command is sent, so even an immediate reply finds its request
            // instead of being ignored.
            requests.Add(request);
            // Not awaited: the result arrives through WhenFindReplyReceived. Only
            // Direction.Backward maps to Backward, and any other value searches forward.
            Commands.Find(new FindRequest
            {
                BrowserId = browser.Id,
                FindRequestId = request.Id,
                SearchText = searchText,
                Options = new Internal.Rpc.FindOptions
                {
                    MatchCase = options.MatchCase,
                    Direction = options.Direction == Direction.Backward
                        ? Internal.Rpc.FindOptions.Types.Direction.Backward
                        : Internal.Rpc.FindOptions.Types.Direction.Forward
                }
            });
            // Stays pending until the finished reply for this request id arrives.
            return request.SearchCompletedTcs.Task;
        }

        public void StopFinding(StopFindAction action = StopFindAction.ClearSelection)
        {
            // Not awaited; only KeepSelection keeps the selection, and any other value clears it.
            Commands.StopFinding(new StopFindingRequest
            {
                BrowserId = browser.Id,
                Action = action == StopFindAction.KeepSelection
                    ? StopFindingRequest.Types.StopFindAction.KeepSelection
                    : StopFindingRequest.Types.StopFindAction.ClearSelection
            });
        }

        /// <summary>
        /// Hands every result to the request's handler; the finished one also completes the
        /// request.
        /// </summary>
        public void WhenFindReplyReceived(FindReplyReceived request)
        {
            SearchRequest search = requests.GetById(request.FindRequestId);
            // An unknown id, for example from a search that has already finished, is ignored.
            if (search == null)
            {
                return;
            }

            var result = new FindResult(request.Result.SelectedMatch, request.Result.NumberOfMatches);
            bool finished = request.Result.State == Internal.Rpc.FindResult.Types.State.Finished;
            // The handler runs before the task completes, so it sees the final result first.
            search.Handle(new FindResultReceivedParameters(this, result, finished));
            if (finished)
            {
                // Removed before completing, so code that continues from the task no longer finds
                // the request; TrySetResult does not throw if the task is already done.
                requests.Remove(request.FindRequestId);
                search.SearchCompletedTcs.TrySetResult(result);
            }
        }

        protected override void PerformDisposing()
        {
            // Balances the count of 1 set in the constructor.
            Commands.WhenFindReplyReceived.SubscriptionCount = 0;
            requests.Dispose();
            base.PerformDisposing();
        }
    }
}
