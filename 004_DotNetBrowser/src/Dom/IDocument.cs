namespace DotNetBrowser.Dom
{
    using DotNetBrowser.Dom.Events;

    /// Represents a DOM document.
    public interface IDocument : INode, IEventTarget
    {
        /// The base URI or an empty string if not specified.
        string BaseUri { get; }

        /// The document's root element.
        IElement DocumentElement { get; }

        /// The currently focused element in this document.
        IElement FocusedElement { get; }

        /// Creates an element with the specified tag name.
        IElement CreateElement(string tagName);

        /// Creates a generic event with the specified type.
        IEvent CreateEvent(EventType eventType, EventParameters parameters);

        /// Creates a key down event.
        IKeyEvent CreateKeyDownEvent(KeyEventParameters parameters);

        /// Creates a key press event.
        IKeyEvent CreateKeyPressEvent(KeyEventParameters parameters);

        /// Creates a key up event.
        IKeyEvent CreateKeyUpEvent(KeyEventParameters parameters);

        /// Creates a mouse event.
        IMouseEvent CreateMouseEvent(EventType eventType, MouseEventParameters parameters);

        /// Creates a text node with the given text.
        INode CreateTextNode(string text = null);
    }
}
