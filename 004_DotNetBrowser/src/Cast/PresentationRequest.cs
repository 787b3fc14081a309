using System.Collections.Generic;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Handlers;
using DotNetBrowser.Frames;

namespace DotNetBrowser.Cast
{
    /// <summary>
    /// Represents a <see href="https://w3c.github.io/presentation-api/">Presentation API</see>
    /// request issued by the web page that is loaded in the specified <see cref="IFrame"/>.
    /// </summary>
    public sealed class PresentationRequest : BrowserParameters
    {
        /// <summary>
        /// Returns the frame from which the presentation requests originated.
        /// </summary>
        public IFrame Frame { get; }

        /// <summary>
        /// Returns the origin URL from which the presentation request originated.
        /// </summary>
        public string OriginUrl { get; }

        /// <summary>
        /// Returns the list of the presentation URLs.
        /// </summary>
        /// <returns>
        /// The list of passed presentation URLs.
        /// </returns>
        public IReadOnlyList<string> PresentationUrls { get; }

        /// <summary>
        /// Only library code creates this. The URL list is stored as given, without a copy or a
        /// null check.
        /// </summary>
        internal PresentationRequest(string originUrl, IFrame frame,
            IReadOnlyList<string> presentationList, IBrowser browser)
            : base(browser)
        {
            OriginUrl = originUrl;
            Frame = frame;
            // The list reference is kept as passed, so its contents depend on the caller not
            // changing it.
            PresentationUrls = presentationList;
        }
    }
}
