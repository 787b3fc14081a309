namespace DotNetBrowser.Input.Touch.Events {
    /// <summary>
    /// The state of a touch.
    /// </summary>
    /// <remarks>
    /// Provides the state of touch event which caused the callback.
    /// </remarks>
    public enum TouchState
    {
        /// <summary>
        /// The state is unknown.
        /// </summary>
        Unknown = 1,

        /// <summary>
        /// Touch has started.
        /// </summary>
        Started = 2,

        /// <summary>
        /// Touch has ended.
        /// </summary>
        Ended = 3,

        /// <summary>
        /// Touch is moving.
        /// </summary>
        Moved = 4,

        /// <summary>
        /// Touch is stationary.
        /// </summary>
        Stationary = 5,

        /// <summary>
        /// Touch is canceled.
        /// </summary>
        Canceled = 6
    }
}
