namespace DotNetBrowser.Browser.Events
{
    /// An enumeration specifying reasons of the render process termination.
    public enum TerminationStatus
    {
        /// The process terminated normally.
        Normal = 1,

        /// The some abnormal thing was happened and the renderer closed unexpectedly.
        /// For example, a renderer process was terminated as part of a normal browser shutdown.
        Abnormal = 2,

        /// The process was killed by the user manually. e.g. using Task manager.
        ProcessWasKilled = 3,

        /// The process crashed. Only recent versions of macOS report this value. Windows never returns this value.
        ProcessCrashed = 4,

        /// Still running. Windows never returns this value.
        StillRunning = 5,

        /// The process was failed to be started. For example, was terminated before it required the blocking read
        /// from a pipe.
        LaunchFailed = 6,

        /// OOM (Out Of Memory).
        OutOfMemory = 7
    }
}
