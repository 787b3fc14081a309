using System;

namespace DotNetBrowser.Dom.Events
{
    /// <summary>
    /// Represents an UI event that occurs in browser.
    /// </summary>
    public interface IEvent : IAutoDisposable
    {
        /// <summary>
        /// Indicates whether the event bubbles up through the DOM.
        /// </summary>
        bool Bubbles { get; }

        /// <summary>
        /// Determines whether the Event can be canceled.
        /// </summary>
        bool Cancelable { get; }

        /// <summary>
        /// Returns the node which this event is currently being evaluated at.
        /// </summary>
        IEventTarget CurrentTarget { get; }

        /// <summary>
        /// Which phase of event flow is currently being evaluated.
        /// </summary>
        EventPhase EventPhase { get; }

        /// <summary>
        /// The target node which the event was dispatched to.
        /// </summary>
        IEventTarget Target { get; }

        /// <summary>
        /// Contains the event type property of this UI event.
        /// </summary>
        EventType Type { get; }

        /// <summary>
        /// If the Event.Cancelable property has been set to true, this method cancels the event.
        /// </summary>
        /// <exception cref="InvalidOperationException">
        /// Thrown if <see cref="IEvent.Cancelable"/> is <see langword="false"/> or
        /// this event was already disposed.
        /// </exception>
        void PreventDefault();

        /// <summary>
        /// Used to stop the propagation of events further along in the DOM.
        /// </summary>
        void StopPropagation();
    }
}
