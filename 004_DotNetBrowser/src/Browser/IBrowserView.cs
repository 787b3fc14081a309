namespace DotNetBrowser.Browser
{
    /// <summary>
    /// A UI control that displays the content of an <see cref="IBrowser"/>. It is initialized with
    /// <see cref="BrowserViewExtensions.InitializeFrom"/>.
    /// </summary>
    public interface IBrowserView
    {
    }
}
