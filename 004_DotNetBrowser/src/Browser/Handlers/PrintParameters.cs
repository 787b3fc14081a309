namespace DotNetBrowser.Browser.Handlers
{
    /// <summary>
    /// Provides the parameters to the 
    /// <see cref="IBrowserDelegate.Print(PrintParameters)"/> handler method.
    /// </summary>
    public class PrintParameters : BrowserParameters
    {
        /// <summary>
        /// This class carries only the browser from its base class; there is no other print data in
        /// it.
        /// </summary>
        internal PrintParameters(IBrowser browser) : base(browser)
        {
        }
    }
}
