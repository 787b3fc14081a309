using System.Collections.Generic;
using DotNetBrowser.Engine;
using DotNetBrowser.Profile;

namespace DotNetBrowser.Downloads
{
    /// <summary>
    /// Represents the downloads manager.
    /// </summary>
    public interface IDownloads
    {
        /// <summary>
        /// Provides the engine this <see cref="IProfile"/> is attached to.
        /// </summary>
        IEngine Engine { get; }

        /// <summary>
        /// A collection of the currently downloading, cancelled and finished <see cref="IDownload"/>s accessible for download management.
        /// Downloads are removed from this collection when they are cancelled.
        /// Downloads that are finished are removed from the collection when the <see cref="Profile"/> is disposed.
        /// </summary>
        IEnumerable<IDownload> Items { get; }

        /// <summary>
        /// Provides the profile the <see cref="IDownload"/> belongs to.
        /// </summary>
        IProfile Profile { get; }
    }
}
