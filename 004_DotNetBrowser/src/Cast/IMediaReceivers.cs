namespace DotNetBrowser.Cast
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using DotNetBrowser.Cast.Events;

    /// <summary>
    /// Receivers found so far; Discovered fires as new ones appear.
    /// </summary>
    public interface IMediaReceivers
    {
        IReadOnlyList<IMediaReceiver> AllAvailable { get; }

        event EventHandler<MediaReceiverDiscoveredEventArgs> Discovered;

        /// Retrieves the {@link IMediaReceiver} that satisfies the provided predicate.
        Task<IMediaReceiver> RetrieveAsync(Predicate<IMediaReceiver> predicate, TimeSpan timeout);

        /// Retrieves the {@link IMediaReceiver} that satisfies the provided predicate.
        Task<IMediaReceiver> RetrieveAsync(Predicate<IMediaReceiver> predicate);

        /// <summary>
        /// Starts a new receiver discovery scan.
        /// </summary>
        void Refresh();
    }
}
