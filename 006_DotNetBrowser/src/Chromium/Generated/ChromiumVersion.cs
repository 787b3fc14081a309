/*
 * Holds the Chromium build number as a compile-time string constant.
 */
namespace DotNetBrowser.Chromium.Generated;

internal static class ChromiumVersion
{
    internal const string Build = "158.0.8127.108";
}
