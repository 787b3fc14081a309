namespace DotNetBrowser.Browser.Widgets
{
    using Browser;

    /// <exclude/>
    internal interface IRenderWidgets : IAutoDisposable
    {
        /// <exclude/>
        IRenderWidget ActiveWidget { get; }
    }
}
