using System;

using DotNetBrowser.Validation;

namespace DotNetBrowser.Dom.Events
{
    /// <summary>
    /// Describes the type of an event.
    /// </summary>
    public class EventType
    {
        /// <summary>
        /// A mouse click of the left mouse button was performed on an element.
        /// </summary>
        /// <remarks>
        /// In XHTML, this event type applies to a limited number of
        /// elements. In HTML and XHTML, such event type applies to a limited number of elements after the introduction
        /// of the HTML Attributes onauxclick, oncontextmenu, and oncopy as well as the event types oncut, onpaste.
        /// </remarks>
        public static readonly EventType Click = new EventType("click");

        /// <summary>
        /// A mouse double-click of the left mouse button was on an element.
        /// </summary>
        /// <remarks>
        /// In HTML, this event type applies to a limited number of elements. In HTML and XHTML, such event type
        /// applies to a limited number of elements after the introduction of the HTML Attribute onauxclick, events
        /// oncontextmenu, and oncopy and onpaste.oncut, onpaste.
        /// </remarks>
        public static readonly EventType DoubleClick = new EventType("dblclick");

        /// <summary>
        /// A button on a device (a device like a mouse )is clicked.
        /// </summary>
        /// <remarks>
        /// In HTML, this event type applies to all elements. In HTML and XHTML, such event type applies to a limited
        /// number of elements after the introduction of event types contextmenu and onpaste. onpaste, oncut.
        /// </remarks>
        public static readonly EventType MouseUp = new EventType("mouseup");

        /// <summary>
        /// A button (usually the mouse) is pressed down.
        /// </summary>
        /// <remarks>
        /// In HTML, this event type applies to most elements. In HTML and XHTML, such event type applies to most elements after the introduction of range of Event Types:
        /// contextmenu, and oncopy and onpaste, and oncut.
        /// </remarks>
        public static readonly EventType MouseDown = new EventType("mousedown");

        /// <summary>
        /// A pointing device (like a mouse) hovers over an element.
        /// </summary>
        public static readonly EventType MouseOver = new EventType("mouseover");

        /// <summary>
        /// A pointing device such as a mouse is moved away from an element.
        /// </summary>
        public static readonly EventType MouseOut = new EventType("mouseout");

        /// <summary>
        /// A pointing device such as a mouse is moved away.
        /// </summary>
        public static readonly EventType MouseMove = new EventType("mousemove");

        /// <summary>
        /// A keyboard key (such as Space or Enter) is pressed while an element has the focus.
        /// </summary>
        public static readonly EventType KeyDown = new EventType("keydown");

        /// <summary>
        /// A keyboard key (such as Space or Enter) that is pressed while an element has focus is released.
        /// </summary>
        public static readonly EventType KeyUp = new EventType("keyup");

        /// <summary>
        /// A keyboard key (such as Space or Enter) that is pressed while an element has focus is released.
        /// </summary>
        public static readonly EventType KeyPress = new EventType("keypress");

        /// <summary>
        /// The loading of a resource and dependent resources has completed.
        /// </summary>
        public static readonly EventType Load = new EventType("load");

        /// <summary>
        /// Occurs at the beginning of the beforeunload process: the document, its resources, and dependent resources are
        /// still available.
        /// </summary>
        /// <remarks>
        /// After this event has been processed, the environment changes to "beforeunload end," at which point various
        /// things are no longer available (as detailed later).
        /// </remarks>
        public static readonly EventType Unload = new EventType("unload");

        /// <summary>
        /// The loading of a resource has been aborted.
        /// </summary>
        public static readonly EventType Abort = new EventType("abort");

        /// <summary>
        /// A resource failed to load, or could not be used, for example if a script has an execution error. When an error
        /// occurs as a result of the load event failing to load the related resource, the Event target is that resource
        /// (which is not present in the document and has no parent resource). In all other cases, the target is a Window
        /// Object resource.
        /// </summary>
        public static readonly EventType Error = new EventType("error");

        /// <summary>
        /// The document view has been resized.
        /// </summary>
        public static readonly EventType Resize = new EventType("resize");

        /// <summary>
        /// The document view or an element has been scrolled.
        /// </summary>
        public static readonly EventType Scroll = new EventType("scroll");

        /// <summary>
        /// Some text has been selected.
        /// </summary>
        public static readonly EventType Select = new EventType("select");

        /// <summary>
        /// The change event is fired for <INPUT>, <SELECT>, and <TEXTAREA> elements when a change to the element's value is committed by the user. Unlike
        /// the input event, the change event is not necessarily fired for each change to an element's value.
        /// </summary>
        public static readonly EventType Change = new EventType("change");

        /// <summary>
        /// The user has attempted to perform a submission of a FORM element through a input element or by pressing Enter in a text input. The Submit event
        /// may be canceled in arbitrary dependence upon the result of running Form activities. Cancelation of the Input element or pressing causes canceling of the  
        /// event Submit and  termination of the activities.
        /// </summary>
        public static readonly EventType Submit = new EventType("submit");

        /// <summary>
        /// The user has attempted to perform a "general purpose" reset of the contents of all form controls This Event is  canceled by the occurrence or absence of a pressing of a Reset button. 
        /// </summary>
        public static readonly EventType Reset = new EventType("reset");

        /// <summary>
        /// The element, or an element inside the element, has received focus.
        /// </summary>
        public static readonly EventType Focus = new EventType("focus");

        /// <summary>
        /// The element has lost focus. Note that this event is fired when the element has lost focus, even if that loss of focus
        /// was not the result of user action (e.g., via scripting).
        /// </summary>
        public static readonly EventType Blur = new EventType("blur");

        /// <summary>
        /// A wheel button of a pointing device is rotated in any direction.
        /// </summary>
        public static readonly EventType Wheel = new EventType("wheel");

        /// <summary>
        /// A touchpoint is placed on the touch surface
        /// </summary>
        public static readonly EventType TouchStart = new EventType("touchstart");

        /// <summary>
        /// A system event interrupts the touches
        /// </summary>
        public static readonly EventType TouchCancel = new EventType("touchcancel");

        /// <summary>
        /// A touchpoint is moved along the touch surface.
        /// </summary>
        public static readonly EventType TouchMove = new EventType("touchmove");

        /// <summary>
        /// a touchpoint is removed from the touch surface.
        /// </summary>
        public static readonly EventType TouchEnd = new EventType("touchend");

        /// <summary>
        /// The event type.
        /// </summary>
        public string Value { get; }

        /// <summary>
        /// Initializes a new instance of <see cref="EventType"/> with the specified
        /// value.
        /// </summary>
        public EventType(string value)
        {
            // A blank or null value is rejected, so Value is never null for constructed instances.
            Validations.String.NotNullOrWhitespace(value, nameof(value));

            Value = value;
        }

        /// <summary>
        /// The hash code for the event type.
        /// </summary>
        public override int GetHashCode()
        {
            // Value cannot be null after construction, so this branch never returns 0 in practice.
            if (null == Value)
            {
                return 0;
            }

            // The hash comes only from Value, which matches Equals, so two EventTypes with the
            // same string hash the same.
            return Value.GetHashCode();
        }

        /// <summary>
        /// Checks whether the given <paramref name="eventType1"/> is equals to
        /// another <paramref name="eventType2"/>.
        /// </summary>
        public static bool operator ==(EventType eventType1, EventType eventType2)
        {
            // Equality is by Value string. For example, new EventType("click") == EventType.Click
            // is true. If only one side is null, Equals(object, object) returns false.
            return ReferenceEquals(eventType1, eventType2) || Equals(eventType1, eventType2);
        }

        /// <summary>
        /// Checks whether the given <paramref name="eventType1"/> is not equals to
        /// another <paramref name="eventType2"/>.
        /// </summary>
        public static bool operator !=(EventType eventType1, EventType eventType2)
        {
            // This is defined as the negation of == so that the two operators always agree.
            return !(eventType1 == eventType2);
        }

        /// <returns>true if the specified objects are equal; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            if (null == obj)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // The exact runtime type must match, so a subclass with the same value is not equal to
            // the base type.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((EventType) obj);
        }

        private bool Equals(EventType other)
        {
            // The comparison is ordinal and case-sensitive, so "Click" differs from "click".
            return string.Equals(Value, other?.Value);
        }
    }
}
