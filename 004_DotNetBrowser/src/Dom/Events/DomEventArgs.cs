using System;

namespace DotNetBrowser.Dom.Events
{
    /// <summary>
    /// The <see cref="EventArgs"/>, which transfers
    /// the <see cref="IEvent"/> as event data.
    /// </summary>
    public sealed class DomEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the <see cref="IEvent"/> instance.
        /// </summary>
        public IEvent Event { get; }

        /// <summary>
        /// The event is stored as given for the handlers to read.
        /// </summary>
        internal DomEventArgs(IEvent @event)
        {
            Event = @event;
        }
    }
}
