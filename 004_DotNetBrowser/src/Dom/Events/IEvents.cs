/*
 * Describes the DOM event surface of an event target, with an indexer keyed by event type and
 * capture flag, plus one .NET event for each common DOM event type. All the .NET events share the
 * EventHandler<DomEventArgs> signature.
 */
using System;

namespace DotNetBrowser.Dom.Events
{
    /// <summary>
    /// The DOM events of an event target.
    /// </summary>
    public interface IEvents
    {
        /// <summary>
        /// Gets or sets the event of the given type.
        /// </summary>
        /// <param name="eventType">The event type.</param>
        /// <param name="useCapture">Whether the capturing phase is used.</param>
        Event this[EventType eventType, bool useCapture = false] { get; set; }

        /// <summary>
        /// Because every event here takes DomEventArgs, one handler method can be attached to
        /// several of them, such as Click and DoubleClick.
        /// </summary>
        event EventHandler<DomEventArgs> Click;

        event EventHandler<DomEventArgs> DoubleClick;

        event EventHandler<DomEventArgs> MouseDown;

        event EventHandler<DomEventArgs> MouseUp;

        event EventHandler<DomEventArgs> MouseOver;

        event EventHandler<DomEventArgs> MouseMove;

        event EventHandler<DomEventArgs> MouseOut;

        event EventHandler<DomEventArgs> KeyDown;

        event EventHandler<DomEventArgs> KeyUp;

        event EventHandler<DomEventArgs> KeyPress;

        event EventHandler<DomEventArgs> Load;

        event EventHandler<DomEventArgs> Unload;

        event EventHandler<DomEventArgs> Abort;

        event EventHandler<DomEventArgs> Error;

        event EventHandler<DomEventArgs> Resize;

        event EventHandler<DomEventArgs> Scroll;

        event EventHandler<DomEventArgs> Select;

        event EventHandler<DomEventArgs> Change;

        event EventHandler<DomEventArgs> Submit;

        event EventHandler<DomEventArgs> Reset;

        event EventHandler<DomEventArgs> Focus;

        event EventHandler<DomEventArgs> Blur;

        event EventHandler<DomEventArgs> Wheel;

        /// <summary>
        /// The four touch events, like the mouse and key events above, carry no argument class
        /// specific to their type in their signature.
        /// </summary>
        event EventHandler<DomEventArgs> TouchStart;

        event EventHandler<DomEventArgs> TouchEnd;

        event EventHandler<DomEventArgs> TouchMove;

        event EventHandler<DomEventArgs> TouchCancel;
    }
}
