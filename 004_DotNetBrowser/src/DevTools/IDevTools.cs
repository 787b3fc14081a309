/*
 * Shows or hides developer tools and exposes the remote debugging URL.
 */
namespace DotNetBrowser.DevTools
{
    public interface IDevTools : IAutoDisposable
    {
        string RemoteDebuggingUrl { get; }

        void Hide();

        void Show();
    }
}
