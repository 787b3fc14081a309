/*
 * Holds the answer values that handlers give for authentication, certificate checks and response
 * headers, plus the public list of resource kinds.
 */
namespace DotNetBrowser.Net.Handlers
{
    internal enum AuthenticationStatus
    {
        /// <summary>
        /// The three internal enums start at 0, so their first member is the default value;
        /// ResourceType starts at 1 instead.
        /// </summary>
        Continue,
        Cancel
    }

    internal enum CertificateVerificationState
    {
        Valid,
        Invalid,
        Default
    }

    internal enum HeadersResponseStatus
    {
        OverrideHeaders,
        Continue
    }

    public enum ResourceType
    {
        MainFrame = 1,
        SubFrame,
        Stylesheet,
        Script,
        Image,
        FontResource,
        SubResource,
        Object,
        Media,
        Worker,
        SharedWorker,
        Prefetch,
        Favicon,
        Xhr,
        Ping,
        ServiceWorker,
        CspReport,
        PluginResource,
        PreloadMainFrame,
        PreloadSubFrame,
        Json
    }
}
