namespace DotNetBrowser.Browser.Events
{
    /// <summary>
    /// Represents an event that a render process associated with a browser was unexpectedly terminated.
    /// </summary>
    public class RenderProcessTerminatedEventArgs : BrowserEventArgs
    {
        public int ExitCode { get; }
        public TerminationStatus TerminationStatus { get; }

        /// <summary>
        /// The exit code is kept together with the termination status; both come from the ended
        /// render process.
        /// </summary>
        internal RenderProcessTerminatedEventArgs(IBrowser browser, int exitCode,
                                                  TerminationStatus terminationStatus) : base(browser)
        {
            ExitCode = exitCode;
            TerminationStatus = terminationStatus;
        }

        public override string ToString()
        {
            return $"RenderProcessTerminatedEvent{{exitCode={ExitCode}, "
                + $"terminationStatus={TerminationStatus}}}";
        }
    }
}
