namespace DotNetBrowser.Internals.Ipc.Chromium
{
    using DotNetBrowser.Engine;
    using DotNetBrowser.Logging;
    
#if !NETSTANDARD2_0
    using Logger = DotNetBrowser.Logging.Logger;
#endif

    /// <summary>
    /// An action that is executed after extraction of Chromium.
    /// </summary>
    internal class PostExtractAction
    {
        public virtual void Perform()
        {
        }
    }
}
