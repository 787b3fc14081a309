namespace DotNetBrowser.AvaloniaUi.Input.Touch
{
    internal static class TouchExtensions
    {
    }
}
