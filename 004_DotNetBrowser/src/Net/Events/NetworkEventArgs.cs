/*
 * Base event data that exposes the UrlRequest a network event refers to.
 */
using System;

namespace DotNetBrowser.Net.Events
{
    public class NetworkEventArgs : EventArgs
    {
        public UrlRequest UrlRequest { get; }

        internal NetworkEventArgs(UrlRequest request)
        {
            UrlRequest = request;
        }
    }
}
