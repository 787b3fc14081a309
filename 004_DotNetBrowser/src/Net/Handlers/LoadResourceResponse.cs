using DotNetBrowser.Dom;

namespace DotNetBrowser.Net.Handlers
{
    /// <summary>
    /// Allows the handler to specify whether the requested <see cref="IResource"/> should be loaded.
    /// </summary>
    public sealed class LoadResourceResponse
    {
        /// <summary>
        /// True means the load goes ahead and false means it is cancelled; this flag is read only
        /// inside the library.
        /// </summary>
        internal bool ContinueLoading { get; }

        /// <summary>
        /// The constructor is private, so every response comes from Continue or Cancel and carries
        /// exactly one decision.
        /// </summary>
        private LoadResourceResponse(bool @continue)
        {
            ContinueLoading = @continue;
        }

        /// <summary>
        /// Continues the loading of the <see cref="IResource"/>.
        ///
        /// <para>
        /// This is a default response.
        /// </para>
        /// </summary>
        public static LoadResourceResponse Continue()
        {
            return new LoadResourceResponse(true);
        }

        /// <summary>
        /// Cancels the loading of the <see cref="IResource"/>.
        /// </summary>
        public static LoadResourceResponse Cancel()
        {
            return new LoadResourceResponse(false);
        }
    }
}
