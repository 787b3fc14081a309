namespace DotNetBrowser.Input.Keyboard.Native
{
    /// <summary>
    ///     Represents the possible outcomes of updating the native keyboard command route.
    ///     Variants:
    ///         Returns <c>Unchanged</c> when new route the same as the previous one.
    ///         Returns <c>Applied</c> when update succeeded.
    ///         Returns <c>Deferred</c> when update couldn't be done right now and wasn't run.
    /// </summary>
    internal enum NativeRouteUpdateResult
    {
        /// <summary>
        /// The route is the same as before, so nothing was changed.
        /// </summary>
        Unchanged,
        Applied,
        /// <summary>
        /// The update was not run, so the caller has to apply it again later.
        /// </summary>
        Deferred
    }
}
