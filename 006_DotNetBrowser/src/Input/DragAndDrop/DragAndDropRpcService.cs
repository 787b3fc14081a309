/*
 * Connects the browser's drag-and-drop to the remote process. Commands go out to enable, disable
 * or query the feature, and start, enter and drop callbacks come back to this class through the
 * base class. Enter and drop events are converted from their wire form and passed to whichever
 * handler is assigned. Start-drag requests go to the render widget's start-drag handler instead.
 * The enter and drop subscriptions are on only while a handler is set, and the data from a
 * start-drag is kept until the next drop.
 */
using System;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Internal.Rpc;
using DotNetBrowser.Geometry;
using DotNetBrowser.Handlers;
using DotNetBrowser.Input.DragAndDrop.Events;
using DotNetBrowser.Input.DragAndDrop.Handlers;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Ui;
using DotNetBrowser.Util;
using DragEvent = DotNetBrowser.Input.DragAndDrop.Handlers.DragEvent;
using Drop = DotNetBrowser.Browser.Internal.Rpc.Drop;
using EnterDrag = DotNetBrowser.Browser.Internal.Rpc.EnterDrag;
using StartDrag = DotNetBrowser.Browser.Internal.Rpc.StartDrag;

namespace DotNetBrowser.Input.DragAndDrop {
    
    internal class DragAndDropRpcService : RpcServiceBase<IDragAndDropCommands, IDragAndDropCallbacks>, IDragAndDropCallbacks, IDragAndDrop {

        /// <summary>
        /// Holds the converted data from the latest start-drag request; OnDrop sets it back to null
        /// after its handler runs.
        /// </summary>
        private IDropData dropData;
        private IHandler<DropParameters> dropHandler;
        private IHandler<EnterDragParameters> enterDragHandler;

        private IBrowserImpl Browser { get; }

        public IHandler<DropParameters> DropHandler {
            get => dropHandler;
            set { 
                dropHandler = value;
                // The subscription follows whether a handler exists, so assigning null stops drop
                // callbacks and any non-null value starts them.
                Commands.OnDrop.SubscriptionEnabled = dropHandler is { };
            }
        }

        public bool Enabled {
            // Each read blocks on a round trip to the other process.
            get => Commands.IsEnabled(Browser.Id).WaitResult().Value;
            set { 
                if (value) {
                    Commands.Enable(Browser.Id);
                } else {
                    Commands.Disable(Browser.Id);
                }
            }
        }

        public IHandler<EnterDragParameters> EnterDragHandler {
            get => enterDragHandler;
            set { 
                enterDragHandler = value;
                Commands.OnEnterDrag.SubscriptionEnabled = enterDragHandler is { };
            }
        }

        public DragAndDropRpcService(
            IBrowserImpl browser,
            IConnection connection
        ) : base(
            connection,
            new DragAndDropCommands(connection, browser.Id),
            new DragAndDropCallbacks(),
            true)
        {
            Browser = browser;
            // Routes incoming callbacks to this instance.
            Callbacks.Implementation = this;
            // Start-drag is always subscribed because its handler is kept on the render widget,
            // not in this class.
            Commands.OnStartDrag.SubscriptionEnabled = true;
        }

        public Drop.Types.Response OnDrop(Drop.Types.Request request) {
            DragEvent dragEvent = null; 
            try {
                // A failed conversion is logged and the handler still runs, with a null event.
                dragEvent = request.Event?.ToDragEvent();
            } catch (Exception e) {
                ConnectionStateListener.Log.Severe("Failed to convert DragEvent", e);
            }
            var parameters = new DropParameters(this, dragEvent);
            dropHandler?.Handle(parameters);
            // Clears the start-drag data once the drop is handled, whether or not a handler was
            // set.
            dropData = null;
            return Drop.Types.Response.DefaultInstance;
        }

        public EnterDrag.Types.Response OnEnterDrag(EnterDrag.Types.Request request) {
            DragEvent dragEvent = null; 
            try {
                // Same conversion rule as a drop: on failure the event is null and the handler
                // still runs.
                dragEvent = request.Event?.ToDragEvent();
            } catch (Exception e) {
                ConnectionStateListener.Log.Severe("Failed to convert DragEvent", e);
            }
            var parameters = new EnterDragParameters(this, dragEvent);
            enterDragHandler?.Handle(parameters);
            return EnterDrag.Types.Response.DefaultInstance;
        }

        public StartDrag.Types.Response OnStartDrag(StartDrag.Types.Request request) {
            // A missing DropData gives null here, which is passed on unchanged.
            dropData = request.DropData?.ToDropData();
            var parameters = new StartDragParameters(
                dropData,
                request.Location.ToPoint(),
                request.OperationsAllowed,
                request.DragImage1XOffset.ToPoint(),
                request.DragImage1X.ToBitmap());
            // If no start-drag handler is set, the default response is still returned.
            Browser.RenderWidget.DragDrop.StartDragHandler?.Handle(parameters);
            return StartDrag.Types.Response.DefaultInstance;
        }
    }
}
