namespace DotNetBrowser.AvaloniaUi.Input.Mouse
{
    internal static class MouseExtensions
    {
    }
}
