using System.Collections.Generic;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Handlers;

namespace DotNetBrowser.Cast.Handlers
{
    /// <summary>
    /// Represents input parameters of the <see cref="IStartPresentationHandler.Handle(StartPresentationParameters)"/>
    /// method.
    /// </summary>
    public sealed class StartPresentationParameters : BrowserParameters
    {
        /// <summary>
        /// Gets the list of supported media receivers.
        /// </summary>
        public IReadOnlyList<IMediaReceiver> SupportedReceivers { get; }

        /// <summary>
        /// Gets the list of the available receivers.
        /// </summary>
        public IMediaReceivers AvailableReceivers { get; }

        /// <summary>
        /// Gets the presentation request.
        /// </summary>
        public PresentationRequest PresentationRequest { get; }

        /// <summary>
        /// All three values are stored as given. The available receivers are a live service, while
        /// the supported ones are a fixed list.
        /// </summary>
        internal StartPresentationParameters(IBrowser browser, IMediaReceivers availableReceivers,
            IReadOnlyList<IMediaReceiver> supportedReceivers, PresentationRequest presentationRequest)
            : base(browser)
        {
            AvailableReceivers = availableReceivers;
            SupportedReceivers = supportedReceivers;
            PresentationRequest = presentationRequest;
        }
    }
}
