/*
 * Wraps a document node so that each property and creation method is forwarded to a
 * DocumentRpcService built from the node's id, frame and connection. Returned node data is turned
 * into typed wrappers through DomContext.CreateNode. New event ids are wrapped in event objects
 * and registered through DomContext.Bind. Event creation follows one path: check the arguments,
 * copy the public parameter objects into RPC parameter structs, call the service, then wrap the
 * returned id together with the same RPC parameters. On dispose, the RPC service is released
 * before base cleanup runs.
 */
using DotNetBrowser.Dom.Event;
using DotNetBrowser.Dom.Event.Internal.Rpc;
using DotNetBrowser.Dom.Events;
using DotNetBrowser.Dom.Internal.Rpc;
using DotNetBrowser.Dom.Rpc;
using DotNetBrowser.Ui.Internal.Rpc;
using DotNetBrowser.Validation;
using EventType = DotNetBrowser.Dom.Events.EventType;
using KeyEventType = DotNetBrowser.Dom.Events.KeyEventType;
using RpcEventType = DotNetBrowser.Dom.Event.Internal.Rpc.EventType;

namespace DotNetBrowser.Dom
{
    /// <summary>
    /// Represents a browser document.
    /// </summary>
    internal class Document : Node, IDocument
    {
        /// <summary>
        /// Created once in the constructor and used by every member, so it stays tied to this
        /// node's id and frame for the object's lifetime.
        /// </summary>
        private readonly DocumentRpcService documentRpcService;

        /// <summary>
        /// Gets the base URI for the document.
        /// </summary>
        public string BaseUri
        {
            get { return documentRpcService.BaseUri; }
        }

        /// <summary>
        /// Gets the root element of the document.
        /// </summary>
        public IElement DocumentElement
        {
            // The service is queried on each read, so the returned wrapper reflects the document's
            // current root rather than a cached one.
            get { return DomContext.CreateNode<IElement>(documentRpcService.DocumentElement); }
        }

        /// <summary>
        /// Gets the element node that is currently the focused element.
        /// </summary>
        public IElement FocusedElement
        {
            // Read remotely on every access, so two reads can return different elements as focus
            // moves.
            get { return DomContext.CreateNode<IElement>(documentRpcService.FocusedElement); }
        }

        internal Document(NodeInfo nodeInfo, DomContext domContext) : base(nodeInfo, domContext)
        {
            documentRpcService = new DocumentRpcService(NodeId, FrameId, Connection);
        }

        /// <summary>
        /// Creates a new element with the specified tag name.
        /// </summary>
        public IElement CreateElement(string tagName)
        {
            // The tag name is checked before anything is sent over the connection.
            Validations.String.NotNullOrWhitespace(tagName, "tagName");

            return DomContext.CreateNode<IElement>(documentRpcService.CreateElement(tagName));
        }

        /// <summary>
        /// Creates a new DOM event of the specified <paramref name="eventType"/> type.
        /// </summary>
        /// <param name="eventType">
        /// The {@link Event event} interface to create.
        /// </param>
        /// <param name="parameters">
        /// The event parameters.
        /// </param>
        /// <returns> The new event.</returns>
        public IEvent CreateEvent(EventType eventType, EventParameters parameters)
        {
            var rpcEventType = ValidateAndGetEventType(eventType, parameters);

            // Only Bubbles and Cancelable are copied; the public EventType travels separately as
            // the RPC event type.
            var rpcEventParams = new EventParams
            {
                Bubbles = parameters.Bubbles,
                Cancelable = parameters.Cancelable,
            };

            var createdEventId = documentRpcService.CreateEvent(rpcEventType, rpcEventParams);

            // The wrapper is given the same rpcEventParams sent to the service, so its reported
            // flags match what was requested.
            return DomContext.Bind(
                new Events.EventBase(DomContext, createdEventId, eventType, rpcEventParams));
        }

        /// <summary>
        /// Creates a new DOM mouse event of the specified <paramref name="eventType"/> type.
        /// </summary>
        public IMouseEvent CreateMouseEvent(EventType eventType, MouseEventParameters parameters)
        {
            var rpcEventType = ValidateAndGetEventType(eventType, parameters);

            // Client and screen locations are copied field by field into new RPC Point values
            // rather than reusing the public point objects.
            var rpcEventParams = new MouseEventParams
            {
                UiEventModifiersParams = CreateUiEventModifierParameters(parameters.UiEventModifierParameters),
                Button = parameters.Button,
                ClickCount = parameters.ClickCount,
                ClientLocation = new Point
                {
                    X = parameters.ClientLocation.X,
                    Y = parameters.ClientLocation.Y,
                },
                ScreenLocation = new Point
                {
                    X = parameters.ScreenLocation.X,
                    Y = parameters.ScreenLocation.Y,
                },
            };

            var createdEventId = documentRpcService.CreateMouseEvent(rpcEventType, rpcEventParams);

            return DomContext.Bind(
                new Events.MouseEvent(DomContext, createdEventId, eventType, rpcEventParams));
        }

        /// <summary>
        /// Creates a new text node.
        /// </summary>
        public INode CreateTextNode(string text = "")
        {
            // The text defaults to an empty string, and it is passed through without the checks
            // CreateElement applies.
            return DomContext.CreateNode(documentRpcService.CreateTextNode(text));
        }

        /// <summary>
        /// The three explicit interface members differ only in the fixed KeyEventType they pass to
        /// CreateKeyEvent.
        /// </summary>
        IKeyEvent IDocument.CreateKeyDownEvent(KeyEventParameters parameters)
        {
            return CreateKeyEvent(KeyEventType.KeyDown, parameters);
        }

        IKeyEvent IDocument.CreateKeyPressEvent(KeyEventParameters parameters)
        {
            return CreateKeyEvent(KeyEventType.KeyPress, parameters);
        }

        IKeyEvent IDocument.CreateKeyUpEvent(KeyEventParameters parameters)
        {
            return CreateKeyEvent(KeyEventType.KeyUp, parameters);
        }

        /// <summary>
        /// The document's own RPC service is disposed first, then the base node cleanup runs.
        /// </summary>
        protected override void PerformDisposing()
        {
            documentRpcService.Dispose();
            base.PerformDisposing();
        }

        private IKeyEvent CreateKeyEvent(KeyEventType eventType, KeyEventParameters parameters)
        {
            Validations.Object.NotNull(eventType, "eventType");
            Validations.Object.NotNull(parameters, "parameters");

            var rpcKeyEventParams = new KeyEventParams
            {
                UiEventModifiersParams = CreateUiEventModifierParameters(parameters.UiEventModifierParameters),
                Character = parameters.Character,
                DomKeyCode = parameters.KeyCode.ToRpc()
            };

            // Key events convert their type with ToRpc, while the generic and mouse paths build an
            // RpcEventType from eventType.Value.
            var createdEventId = documentRpcService.CreateKeyEvent(eventType.ToRpc(), rpcKeyEventParams);

            return DomContext.Bind(new Events.KeyEvent(DomContext, createdEventId, eventType, rpcKeyEventParams));
        }

        /// <summary>
        /// Each missing level falls back to false. For example, a null argument, or one whose
        /// KeyModifiers is null, yields all five modifier flags false and Bubbles and Cancelable
        /// false.
        /// </summary>
        private UiEventModifierParams CreateUiEventModifierParameters(UiEventModifierParameters parameters)
        {
            return new UiEventModifierParams
            {
                EventParams = new EventParams
                {
                    Bubbles = parameters?.EventParameters?.Bubbles ?? false,
                    Cancelable = parameters?.EventParameters?.Cancelable ?? false
                },
                KeyModifiers = new KeyModifiers
                {
                    AltDown = parameters?.KeyModifiers?.AltDown ?? false,
                    AltGraphDown = parameters?.KeyModifiers?.AltGraphDown ?? false,
                    ControlDown = parameters?.KeyModifiers?.ControlDown ?? false,
                    MetaDown = parameters?.KeyModifiers?.MetaDown ?? false,
                    ShiftDown = parameters?.KeyModifiers?.ShiftDown ?? false,
                }
            };
        }

        /// <summary>
        /// The parameters argument is typed as object so that both EventParameters and
        /// MouseEventParameters can share this check; only null is tested. The RPC type simply
        /// carries over the public type's Value.
        /// </summary>
        private RpcEventType ValidateAndGetEventType(EventType eventType, object parameters)
        {
            Validations.Object.NotNull(eventType, "eventType");
            Validations.Object.NotNull(parameters, "parameters");

            return new RpcEventType
            {
                Value = eventType.Value
            };
        }
    }
}
