using System;
using System.Linq;
using DotNetBrowser.Navigation;
using DotNetBrowser.Net;
using DotNetBrowser.Net.Internal.Rpc;
using DotNetBrowser.Navigation.Internal.Rpc;
using NetError = DotNetBrowser.Net.NetError;
using HttpHeader = DotNetBrowser.Net.Internal.Rpc.HttpHeader;
using PageType = DotNetBrowser.Navigation.PageType;

namespace DotNetBrowser.Browser.Mappers
{
    /// <summary>
    /// Converts load requests, load results and history entries between the public API and the
    /// engine's messages.
    /// </summary>
    internal static class NavigationMappers
    {
        /// <summary>
        /// The entry at <paramref name="index"/> of the history. A zero timestamp means the
        /// engine has none.
        /// </summary>
        public static INavigationEntry ToPublicNavigationEntry(this NavigationEntry entry, int index)
        {
            DateTime? timestamp = entry.Timestamp == null || entry.Timestamp.Seconds == 0 && entry.Timestamp.Nanos == 0
                ? (DateTime?) null
                : DateTimeOffset.FromUnixTimeSeconds(entry.Timestamp.Seconds).UtcDateTime
                                .AddTicks(entry.Timestamp.Nanos / 100);
            return new Navigation.Internal.NavigationEntry(entry.Url, entry.OriginalUrl, entry.Title,
                entry.PageType == Navigation.Internal.Rpc.PageType.Error ? PageType.Error : PageType.Normal,
                timestamp, entry.HttpStatus);
        }

        /// <summary>
        /// The URL, the extra headers and the data to post of the load; the browser id and timeout
        /// are set by the caller.
        /// </summary>
        public static LoadRequest ToLoadUrlParams(this LoadUrlParameters parameters)
        {
            var request = new LoadRequest { Url = parameters.Url };
            request.HttpHeader.AddRange(parameters.HttpHeaders.SelectMany(header => header.Values.Select(value =>
                new HttpHeader { Name = header.Name, Value = new NetString { Utf8String = value } })));
            if (parameters.UploadData != null)
            {
                request.PostData = parameters.UploadData.ToUploadDataRpc();
            }

            return request;
        }

        /// <summary>
        /// An aborted load counts as stopped, other errors as failed. A load the engine gave up
        /// on after the timeout throws <see cref="TimeoutException"/>.
        /// </summary>
        public static NavigationResult ToLoadResult(this LoadResponse response)
        {
            switch (response.ResultCase)
            {
                case LoadResponse.ResultOneofCase.TimedOut:
                    throw new TimeoutException("The URL loading has timed out.");
                case LoadResponse.ResultOneofCase.Error:
                    NetError error = response.Error.ToPublic();
                    return error == NetError.Aborted
                        ? new NavigationResult(LoadResult.Stopped)
                        : new NavigationResult(LoadResult.Failed, error);
                default:
                    return new NavigationResult(LoadResult.Completed);
            }
        }
    }
}
