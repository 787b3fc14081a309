/*
 * Tracks one text search: each instance takes a unique id, exposes a completion source for the
 * final result, and passes intermediate results to an optional handler, logging any exception that
 * handler throws instead of rethrowing it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using DotNetBrowser.Handlers;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Logging;
using DotNetBrowser.Search.Handlers;
using DotNetBrowser.Util;

namespace DotNetBrowser.Search
{
    internal class SearchRequest : IRepositoryItem<FindRequestId>
    {
        /// <summary>
        /// Shared by all instances, so the first request gets id 1 and later ones count up.
        /// </summary>
        private static int idGenerator;

        public TaskCompletionSource<FindResult> SearchCompletedTcs { get; }
        private IHandler<FindResultReceivedParameters> IntermediateResultsHandler { get; }

        public FindRequestId Id { get; }

        public SearchRequest(IHandler<FindResultReceivedParameters> intermediateResultsHandler)
        {
            // Interlocked keeps ids unique when requests are created on several threads.
            Id = new FindRequestId {Value = Interlocked.Increment(ref idGenerator)};
            IntermediateResultsHandler = intermediateResultsHandler;
            SearchCompletedTcs = new RpcTaskCompletionSource<FindResult>(@"Text search timed out.");
        }

        public void Handle(FindResultReceivedParameters parameters)
        {
            try
            {
                // With no handler, intermediate results are ignored.
                IntermediateResultsHandler?.Handle(parameters);
            }
            catch (Exception ex)
            {
                // Logging here keeps a failing handler from breaking delivery of later results.
                LoggerProvider.GetBrowserLogger().Severe(@"An exception was thrown from the find results handler", ex);
            }
        }
    }
}
