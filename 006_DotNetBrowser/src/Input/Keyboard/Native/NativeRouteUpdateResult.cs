namespace DotNetBrowser.Input.Keyboard.Native
{
    /// <summary>
    /// The result of an attempt to update the process-wide route.
    /// </summary>
    internal enum NativeRouteUpdateResult
    {
        /// <summary>
        /// The update did not take any effect on the process-wide route.
        /// </summary>
        Unchanged,

        /// <summary>
        /// The route was replaced with the requested one.
        /// </summary>
        Applied,

        /// <summary>
        /// The update was stored, but will be applied as soon as the
        /// current route holder gives up its ownership.
        /// </summary>
        Deferred
    }
}
