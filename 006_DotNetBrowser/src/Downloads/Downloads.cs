/*
 * Holds the downloads of one profile and disposes each of them when the collection itself is
 * disposed; Engine and Profile come from the owning profile.
 */
using DotNetBrowser.Downloads;
using DotNetBrowser.Downloads.Events;
using System.Collections.Generic;
using DotNetBrowser.Engine;
using DotNetBrowser.Profile;
using DotNetBrowser.Util;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Downloads
{
    internal class Downloads : ObservedDisposableBase, IDownloads
    {
        private readonly IProfileImpl profile;

        IEngine IDownloads.Engine => profile.Engine;

        IProfile IDownloads.Profile => profile;

        /// <summary>
        /// Returns a copy taken at call time, so callers enumerate a snapshot that later changes to
        /// Items do not affect.
        /// </summary>
        IEnumerable<IDownload> IDownloads.Items => new List<IDownload>(Items);

        internal readonly List<DownloadRpcService> Items = new List<DownloadRpcService>();

        public Downloads(IProfileImpl profile)
        {
            this.profile = profile;
        }

        protected override void PerformDisposing()
        {
            Items.ForEach(i => i.Dispose());
            base.PerformDisposing();
        }
    }
}
