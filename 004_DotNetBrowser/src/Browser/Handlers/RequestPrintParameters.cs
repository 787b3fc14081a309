namespace DotNetBrowser.Browser.Handlers
{
    /// <summary>
    /// Provides parameters for print preview requested handler.
    /// </summary>
    public class RequestPrintParameters : BrowserParameters
    {
        internal RequestPrintParameters(IBrowser browser) : base(browser)
        {
        }
    }
}
