using System.Diagnostics.CodeAnalysis;
using DotNetBrowser.Browser.Internal.Rpc;
using DotNetBrowser.Browser.UI;
using DotNetBrowser.Browser.Widgets.Handlers;
using DotNetBrowser.Frames;
using DotNetBrowser.Geometry;
using DotNetBrowser.Geometry.UI.Rpc;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internals.Ipc.Libraries;
using DotNetBrowser.Internals.Lib;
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
        private double paintedScaleFactor;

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
                Commands.OnPaintContents.SubscriptionEnabled = paintHandler != null;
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
        /// Fields are read on the calling thread, and the repaint runs on the event thread.
        /// WaitResult blocks, so the response goes back only after the pixels have been copied from
        /// shared memory.
        /// </summary>
        public PaintContents.Response OnPaintContents(PaintContents.Request request)
        {
            var scaleFactor = request.ScaleFactor;
            var memory = request.Memory;
            var size = request.ViewSize;
            var rect = request.DirtyRect;
            // Throws if the request has no Pid.
            var pid = request.Pid.Value;
            EventTaskFactory.StartNew(() =>
            {
                // Set on the event thread just before the repaint that uses the same factor.
                paintedScaleFactor = scaleFactor;
                this.Repaint(scaleFactor, size.ToSize(), rect.ToRectangle(), pid, memory);
            }).WaitResult();
            return PaintContents.Response.DefaultInstance;
        }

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
