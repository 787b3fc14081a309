namespace DotNetBrowser.Input
{
    /// <summary>
    /// The response to an intercepted input event.
    /// </summary>
    public enum InputEventResponse
    {
        /// <summary>
        /// The event is suppressed.
        /// </summary>
        Suppress = 0,

        /// <summary>
        /// The event proceeds.
        /// </summary>
        Proceed = 1
    }
}
