/*
 * Event data that passes handlers the IHttpCache given at construction.
 */
using System;

namespace DotNetBrowser.Cache.Events {

    public class DiskCacheClearedEventArgs : EventArgs {

        public IHttpCache HttpCache { get; }

        /// <summary>
        /// Internal, so only this assembly can create these arguments.
        /// </summary>
        internal DiskCacheClearedEventArgs(IHttpCache httpCache) {
            HttpCache = httpCache;
        }
    }
}
