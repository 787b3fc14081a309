/*
 * Exposes zoom control for one browser by turning each property access and method call into an RPC
 * command keyed by that browser's id. Getters block on the reply with WaitResult and convert the
 * wire value back to the public type. Setters and the In, Out and Reset actions send their request
 * without waiting on a result. The constructor registers the instance as the callback
 * implementation, so incoming calls on the IZoomCallbacks side are routed to it.
 */
using System;
using DotNetBrowser.Browser;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Util;
using DotNetBrowser.Validation;
using DotNetBrowser.Zoom.Internal.Rpc;

namespace DotNetBrowser.Zoom
{
    internal class ZoomControllerRpcService : RpcServiceBase<IZoomCommands, IZoomCallbacks>, IZoom, IZoomCallbacks
    {
        #region Zoom

        public bool Enabled
        {
            // Blocks the calling thread until the remote side answers; the boolean comes from the
            // reply's Value field.
            get { return Commands.GetEnabled(browser.Id).WaitResult().Value; }
            set { Commands.SetEnabled(new SetZoomEnabledRequest {BrowserId = browser.Id, ZoomEnabled = value}); }
        }

        public Level Level
        {
            // The raw number from the reply is turned into a Level through an explicit conversion.
            get { return (Level)Commands.GetLevel(browser.Id).WaitResult().ZoomLevel; }
            set
            {
                // Rejects null before value.Value is dereferenced, so a null level throws here and
                // no request is sent.
                Validations.Object.NotNull(value, nameof(value));
                Commands.SetLevel(new BrowserZoomLevel
                {
                    BrowserId = browser.Id,
                    ZoomValue = new ZoomLevelValue {ZoomLevel = value.Value}
                });
            }
        }

        public ZoomMode Mode
        {
            // If the reply carries a mode with no public counterpart, ToPublic throws
            // InvalidOperationException.
            get { return Commands.GetMode(browser.Id).WaitResult().Value.ToPublic(); }
            set
            {
                // ToRpc runs before anything is sent, so an unmappable mode throws without
                // reaching the remote side.
                Commands.SetMode(new BrowserZoomMode{ BrowserId = browser.Id, ZoomMode = new ZoomModeValue
                {
                    Value = value.ToRpc()
                }});
            }
        }

        #endregion

        #region IZoom

        IBrowser IZoom.Browser { get { return browser; } }

        #endregion

        private readonly IBrowserImpl browser;

        /// <summary>
        /// Convenience constructor that builds the default command stub bound to this browser's id,
        /// plus a fresh callbacks stub.
        /// </summary>
        public ZoomControllerRpcService(IBrowserImpl browser, IConnection connection) :
            this(browser, connection, new ZoomCommands(connection, browser.Id, null), new ZoomCallbacks())
        {
        }

        public ZoomControllerRpcService(IBrowserImpl browser, IConnection connection, IZoomCommands commands,
                                        IRpcCallbacksStub<IZoomCommands, IZoomCallbacks> callbacks) :
            base(connection, commands, callbacks, true)
        {
            this.browser = browser;
            Callbacks.Implementation = this;
        }

        public void In()
        {
            Commands.In(browser.Id);
        }

        public void Out()
        {
            Commands.Out(browser.Id);
        }

        public void Reset()
        {
            Commands.Reset(browser.Id);
        }
    }
}
