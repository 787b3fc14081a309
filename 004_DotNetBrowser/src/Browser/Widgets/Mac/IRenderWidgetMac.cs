namespace DotNetBrowser.Browser.Widgets.Mac
{
    /// <summary>
    /// macOS off-screen widget; its web dialogs are delivered through a paint handler.
    /// </summary>
    internal interface IRenderWidgetMac : IWidgetMac<IRenderWebDialog>
    {
    }
}
