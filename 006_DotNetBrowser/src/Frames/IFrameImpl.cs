/*
 * Declares the internal side of a frame. On top of the public IFrame contract it adds disposal and
 * identity as a repository item keyed by FrameId. It also carries settable handlers for JavaScript
 * and CSS injection and the frame's render process. Finally it records a navigation result,
 * creates proxy ids for JavaScript objects, and maps frame points to viewport points.
 */
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Handlers;
using DotNetBrowser.Browser.Internal;
using DotNetBrowser.Browser.MouseEvents.Internal;
using DotNetBrowser.Device.Internal;
using DotNetBrowser.Dom.Internal;
using DotNetBrowser.Engine;
using DotNetBrowser.Frames.Internal;
using DotNetBrowser.Geometry;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Js;
using DotNetBrowser.Js.Ax;
using DotNetBrowser.Js.Collections;
using DotNetBrowser.Js.Collections.Ax;
using DotNetBrowser.Js.Collections.Internal;
using DotNetBrowser.Js.Collections.Internal.Rpc;
using DotNetBrowser.Js.Internal;
using DotNetBrowser.Js.Internal.Ax;
using DotNetBrowser.Js.Internal.Rpc;
using DotNetBrowser.Js.Internal.Rpc.Cache;
using DotNetBrowser.Navigation;
using DotNetBrowser.Navigation.Events;
using DotNetBrowser.Navigation.Internal;
using DotNetBrowser.Print.Internal;
using DotNetBrowser.Rpc;
using DotNetBrowser.Schemes.Internal;
using DotNetBrowser.Schemes.Internal.Handlers;
using DotNetBrowser.Util;
using PrintSettings = DotNetBrowser.Print.PrintSettings;

namespace DotNetBrowser.Frames
{
    internal interface IFrameImpl : IFrame, IAutoDisposable, IRepositoryItem<FrameId>
    {
        IHandler<InjectJsParameters> InjectJsHandler { get; set; }

        IHandler<InjectCssParameters, InjectCssResponse> InjectCssHandler { get; set; }

        RenderProcess RenderProcess { get; }

        /// <summary>
        /// Stores a navigation outcome together with a cause text and a tick count, all supplied by
        /// the caller.
        /// </summary>
        void SetLoadingResult(NavigationResult result, string cause, long ticks);

        /// <summary>
        /// The optional isFunction flag lets callers mark the proxied object as a function;
        /// omitting it passes false.
        /// </summary>
        DotNetBrowser.Internal.Rpc.JsObjectProxyId GenerateProxyObjectId(JsContext.ObjectInfo objectInfo, bool isFunction = false);

        Point PointToViewport(Point framePoint);
    }
}
