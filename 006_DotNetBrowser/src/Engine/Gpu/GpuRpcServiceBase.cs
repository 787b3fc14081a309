using DotNetBrowser.Browser.Internal.Rpc;
using DotNetBrowser.Browser.Widgets;
using DotNetBrowser.Browser.Widgets.Handlers;
using DotNetBrowser.Geometry;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Util;
using Google.Protobuf;

namespace DotNetBrowser.Engine.Gpu
{
    /// <summary>
    /// Receives the frames that the GPU process painted for one target (a browser or a web dialog)
    /// into shared memory, and has its paintable copy them out and paint them.
    /// </summary>
    internal abstract class GpuRpcServiceBase<T> : RpcServiceBase<IGpuCommands, IGpuCallbacks>, IGpuCallbacks
        where T : class, IMessage
    {
        private readonly Internals.Ipc.Libraries.ToolkitLibrary toolkitLibrary;
        private IPaintable paintable;

        protected GpuRpcServiceBase(T targetId, Internals.Ipc.Libraries.ToolkitLibrary toolkitLibrary, IConnection connection)
            : base(connection, new GpuCommands(connection, targetId), new GpuCallbacks())
        {
            TargetId = targetId;
            this.toolkitLibrary = toolkitLibrary;
            Callbacks.Implementation = this;
        }

        public T TargetId { get; }

        /// <summary>
        /// Frames are asked for only while the paintable has a paint handler. Browsers get them
        /// through OnPaint and web dialogs through OnPaintDialog.
        /// </summary>
        public IPaintable Paintable
        {
            get => paintable;
            set
            {
                if (paintable != null)
                {
                    paintable.PaintHandlerUpdated -= OnPaintHandlerUpdated;
                }

                paintable = value;
                if (paintable != null)
                {
                    paintable.PaintHandlerUpdated += OnPaintHandlerUpdated;
                }

                OnPaintHandlerUpdated(this, paintable?.PaintHandler);
            }
        }

        public Paint.Types.Response OnPaint(Paint.Types.Request request)
        {
            Repaint(request.PaintRequest);
            return Paint.Types.Response.DefaultInstance;
        }

        public PaintDialog.Types.Response OnPaintDialog(PaintDialog.Types.Request request)
        {
            Repaint(request.PaintRequest);
            return PaintDialog.Types.Response.DefaultInstance;
        }

        protected override void PerformDisposing()
        {
            if (paintable != null)
            {
                paintable.PaintHandlerUpdated -= OnPaintHandlerUpdated;
            }

            base.PerformDisposing();
        }

        private void OnPaintHandlerUpdated(object sender, IHandler<PaintParameters> paintHandler)
        {
            if (TargetId is WebDialogId)
            {
                Commands.OnPaintDialog.SubscriptionEnabled = paintHandler != null;
            }
            else
            {
                Commands.OnPaint.SubscriptionEnabled = paintHandler != null;
            }
        }

        /// <summary>
        /// The repaint runs on the event thread. WaitResult blocks, so the engine gets the answer
        /// only after the pixels have been copied out of shared memory and may reuse it.
        /// </summary>
        private void Repaint(PaintRequest request)
        {
            var scaleFactor = request.ScaleFactor;
            var size = request.ViewSize.ToSize();
            var dirtyRect = request.DirtyRect.ToRectangle();
            var memoryId = request.MemoryId.Value;
            EventTaskFactory.StartNew(() =>
            {
                var target = paintable;
                if (target == null)
                {
                    return;
                }

                target.PaintedScaleFactor = scaleFactor;
                target.Repaint(toolkitLibrary, scaleFactor, size, dirtyRect, memoryId);
            }).WaitResult();
        }
    }

    /// <summary>
    ///     Service receiving messages from Chromium to be displayed.
    /// </summary>
    internal class GpuRpcService : GpuRpcServiceBase<BrowserId>
    {
        /// <summary>
        /// Binds the base service to a browser target.
        /// </summary>
        public GpuRpcService(BrowserId browserId, Internals.Ipc.Libraries.ToolkitLibrary toolkitLibrary, IConnection connection)
            : base(browserId, toolkitLibrary, connection)
        { }
    }

    /// <summary>
    /// Binds the same base service to a web dialog target instead of a browser.
    /// </summary>
    internal class WebDialogGpuRpcService : GpuRpcServiceBase<WebDialogId>
    {
        public WebDialogGpuRpcService(WebDialogId targetId, Internals.Ipc.Libraries.ToolkitLibrary toolkitLibrary, IConnection connection)
            : base(targetId, toolkitLibrary, connection)
        {
        }
    }
}
