namespace DotNetBrowser.Dom.Events
{
    /// <summary>
    /// Used to indicate which phase of event flow is currently being evaluated.
    /// </summary>
    public enum EventPhase
    {
        /// <summary>
        /// The capture phase of event flow.
        /// </summary>
        CapturingPhase = 1,

        /// <summary>
        /// The target phase of event flow.
        /// </summary>
        AtTarget,

        /// <summary>
        /// The bubbling phase of event flow.
        /// </summary>
        BubblingPhase
    }
}
