using System;
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Dom.Internal.Rpc;
using DotNetBrowser.Dom.Rpc;
using DotNetBrowser.Frames;
using DotNetBrowser.Geometry;
using DotNetBrowser.Js;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Dom
{
    /// <summary>
    ///     The DOM element.
    /// </summary>
    internal class Element : Node, IElement
    {
        /// <summary>
        /// Per-element remote channel; created in the constructor and disposed in PerformDisposing.
        /// </summary>
        private readonly ElementRpcService elementRpcService;

        /// <inheritdoc />
        public IReadOnlyList<IAttribute> AttributeNodes => elementRpcService.AttributeNodes
            .Select(nodeInfo => new Attribute(nodeInfo, DomContext))
            .Cast<IAttribute>().ToList();

        /// <summary>
        /// Gets the attributes map.
        /// </summary>
        /// <value>
        /// The attributes map.
        /// </value>
        public IAttributes Attributes { get; }

        /// <inheritdoc />
        public Rectangle BoundingClientRect => elementRpcService.BoundingClientRect.ToRectangle();

        /// <inheritdoc />
        public Rectangle BoundingClientRectInViewport
        {
            // Each read makes a fresh remote call and returns a new list of Attribute objects that
            // the DomContext cache does not hold.
            get
            {
                var boundingClientRect = this.BoundingClientRect;
                // Falls back to frame-relative coordinates when the frame is not an IFrameImpl or
                // its result is null.
                var point = (Frame as IFrameImpl)?.PointToViewport(boundingClientRect.Origin) ?? boundingClientRect.Origin;
                return new Rectangle(point.X, point.Y, boundingClientRect.Size.Width, boundingClientRect.Size.Height);
            }
        }

        /// <inheritdoc />
        public string InnerHtml
        {
            get => elementRpcService.InnerHtml;
            set
            {
                // Null is rejected but an empty string is allowed, which clears the content.
                Validations.Object.NotNull(value, nameof(value));
                elementRpcService.InnerHtml = value;
            }
        }

        /// <inheritdoc />
        public string InnerText
        {
            get => elementRpcService.InnerText;
            set
            {
                Validations.Object.NotNull(value, nameof(value));
                elementRpcService.InnerText = value;
            }
        }

        /// <inheritdoc />
        public string OuterHtml
        {
            get => elementRpcService.OuterHtml;
            set
            {
                Validations.Object.NotNull(value, nameof(value));
                elementRpcService.OuterHtml = value;
            }
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="Element" /> class.
        /// </summary>
        /// <param name="nodeInfo">The node information.</param>
        /// <param name="domFactory">The node factory.</param>
        internal Element(NodeInfo nodeInfo, DomContext domFactory)
            : base(nodeInfo, domFactory)
        {
            // NodeId, FrameId and Connection come from the Node base constructor, so it must run
            // first.
            elementRpcService = new ElementRpcService(NodeId, FrameId, Connection);
            // Attributes holds a reference back to this element and is disposed along with it.
            Attributes = new ElementAttributes(this);
        }

        /// <inheritdoc />
        public void Blur()
        {
            elementRpcService.Blur();
        }

        /// <inheritdoc />
        public void Focus()
        {
            elementRpcService.Focus();
        }

        /// <inheritdoc />
        public void ScrollIntoView(AlignTo alignTo)
        {
            elementRpcService.ScrollIntoView(alignTo);
        }

        /// <inheritdoc />
        public Dictionary<string, string> GetAttributes()
        {
            // Returns whatever the service supplies; ElementAttributes uses it for counts, keys,
            // values and enumeration.
            return elementRpcService.Attributes;
        }

        /// <inheritdoc />
        protected override void PerformDisposing()
        {
            (Attributes as IDisposable)?.Dispose();
            // Disposes the attribute view before the service, then lets the base finish.
            elementRpcService?.Dispose();
            base.PerformDisposing();
        }

        /// <summary>
        ///     Gets the attribute.
        /// </summary>
        /// <param name="key">The key.</param>
        internal string GetAttribute(string key)
        {
            // Attribute names must not be blank, so "" and " " throw before any remote call.
            Validations.String.NotNullOrWhitespace(key, nameof(key));
            return elementRpcService.GetAttribute(key);
        }

        /// <summary>
        ///     Determines whether the specified name has attribute.
        /// </summary>
        /// <param name="name">The name.</param>
        internal bool HasAttribute(string name)
        {
            Validations.String.NotNullOrWhitespace(name, nameof(name));
            return elementRpcService.HasAttribute(name);
        }

        /// <summary>
        ///     Removes the attribute.
        /// </summary>
        /// <param name="name">The name.</param>
        internal void RemoveAttribute(string name)
        {
            Validations.String.NotNullOrWhitespace(name, nameof(name));
            elementRpcService.RemoveAttribute(name);
        }

        /// <summary>
        ///     Sets the attribute.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        internal void SetAttribute(string key, string value)
        {
            Validations.String.NotNullOrWhitespace(key, nameof(key));
            // Values are rejected when null, but an empty attribute value can be set
            // through this path.
            Validations.Object.NotNull(value, nameof(value));
            elementRpcService.PutAttribute(key, value);
        }
    }
}
