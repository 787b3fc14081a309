namespace DotNetBrowser.Dom.Events
{
    /// <summary>
    /// The event parameters. Indicates whether event should be canceled and
    /// should it bubble.
    /// </summary>
    public class EventParameters
    {
        /// <summary>
        /// Whether the event bubbles.
        /// </summary>
        public bool Bubbles { get; }

        /// <summary>
        /// Whether the event is cancelable.
        /// </summary>
        public bool Cancelable { get; }

        private EventParameters(bool bubbles, bool cancelable)
        {
            Bubbles = bubbles;
            Cancelable = cancelable;
        }

        /// <summary>
        /// Builder class for DotNetBrowser DOM <see cref="EventParameters"/>.
        /// </summary>
        public class Builder
        {
            /// <summary>
            /// Whether the event bubbles.
            /// </summary>
            public bool Bubbles { get; set; }

            /// <summary>
            /// Whether to cancel the event.
            /// </summary>
            public bool Cancelable { get; set; }

            /// <summary>
            /// Creates a new instance of <see cref="EventParameters"/>
            /// </summary>
            public EventParameters Build()
            {
                return new EventParameters(Bubbles, Cancelable);
            }
        }
    }
}
