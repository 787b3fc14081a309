/*
 * SameSite cookie modes; values start at 1, so zero is unnamed.
 */
namespace DotNetBrowser.Cookies
{
    public enum SameSite
    {
        StrictMode = 1,

        LaxMode = 2,

        None = 3
    }
}
