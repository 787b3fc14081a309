/*
 * Internal side of a frame: it is stored in a repository under its FrameId and carries the CSS and
 * JS injection handlers, the render process and its load bookkeeping.
 */
namespace DotNetBrowser.Frames
{
    internal interface IFrameImpl : IFrame, IAutoDisposable,
        Util.IRepositoryItem<Internal.Rpc.FrameId>
    {
        DotNetBrowser.Handlers.IHandler<Browser.Handlers.InjectCssParameters,
            Browser.Handlers.InjectCssResponse> InjectCssHandler { get; set; }
        DotNetBrowser.Handlers.IHandler<Browser.Handlers.InjectJsParameters> InjectJsHandler { get; set; }
        Browser.RenderProcess RenderProcess { get; }

        /// <summary>
        /// isFunction defaults to false, so callers proxying a function must pass true.
        /// </summary>
        Internal.Rpc.JsObjectProxyId GenerateProxyObjectId(
            Js.JsContext.ObjectInfo objectInfo, bool isFunction = false);
        Geometry.Point PointToViewport(Geometry.Point framePoint);
        void SetLoadingResult(Navigation.NavigationResult result,
            string cause, long ticks);
    }
}
