using System;
using DotNetBrowser.Browser.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Browser.Widgets.Handlers;
using DotNetBrowser.Geometry;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internals.Ipc.Libraries;
using DotNetBrowser.Ui;
using DotNetBrowser.Ui.Internal.Rpc;
using DotNetBrowser.Util;

namespace DotNetBrowser.Browser.Widgets
{
    /// <summary>
    /// An RPC service of <see cref="IWebDialog"/>.
    /// </summary>
    internal class WebDialogRpcService :
        RpcServiceBase<IWebDialogCommands, IWebDialogCallbacks>,
        IWebDialogCallbacks,
        IWebDialog,
        IPaintable
    {
        /// <summary>
        /// The enclosing browser widget of this dialog.
        /// </summary>
        private readonly BrowserWidgetRpcService parent;

        public Rect InitialBounds { get; set; }

        public double ScaleFactor { get; set; }

        /// <summary>
        /// The factor of how the dialog pixels were painted.
        /// </summary>
        public double? PaintedScaleFactor { get; set; }

        public event EventHandler<IHandler<PaintParameters>> PaintHandlerUpdated;

        /// <summary>
        /// A handler that handles the new painting parameters.
        /// </summary>
        private IHandler<PaintParameters> paintHandler;

        /// <summary>
        /// The handler that handles the new painting parameters.
        /// </summary>
        public IHandler<PaintParameters> PaintHandler
        {
            get { return paintHandler; }
            set
            {
                paintHandler = value;
                // Paint callbacks are subscribed only while a handler is set. Assigning null turns
                // the subscription off.
                PaintHandlerUpdated?.Invoke(this, paintHandler);
            }
        }

        /// <summary>
        /// The dimensions of the dialog.
        /// </summary>
        public DotNetBrowser.Geometry.Size Size { get; set; }

        /// <summary>
        /// The library which enables to pixels rendering.
        /// </summary>
        public ToolkitLibrary ToolkitLibrary => parent.ToolkitLibrary;

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public WebDialogRpcService(BrowserWidgetRpcService parent, WebDialogId id) : base(
            parent.Connection,
            new WebDialogCommands(parent.Connection, id),
            new WebDialogCallbacks())
        {
            this.parent = parent;
            Callbacks.Implementation = this;
            // Subscribes to the close notification so WhenDialogClosed can dispose this service.
            Commands.WhenDialogClosed.SubscriptionCount = 1;
        }

        /// <summary>
        /// Surfaces and layers are shown by the macOS views only; off-screen dialogs get their
        /// frames from the GPU service, as browsers do.
        /// </summary>
        public UpdateDialogSurface.Types.Response OnUpdateDialogSurface(UpdateDialogSurface.Types.Request request) =>
            UpdateDialogSurface.Types.Response.DefaultInstance;

        public UpdateDialogLayer.Types.Response OnUpdateDialogLayer(UpdateDialogLayer.Types.Request request) =>
            UpdateDialogLayer.Types.Response.DefaultInstance;

        /// <summary>
        /// Bounds updates are received but not acted on.
        /// </summary>
        public void WhenDialogBoundsUpdated(DialogBoundsUpdated request)
        {
        }

        public void WhenDialogClosed(DialogClosed request)
        {
            // Once the dialog is closed, this service is disposed and no further callbacks are
            // handled.
            Dispose();
        }
    }
}
