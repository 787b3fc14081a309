namespace DotNetBrowser.Net {
    /// <summary>
    /// The preferences for the HTTP authentication.
    /// </summary>
    /// <remarks>
    /// See also:
    /// Mozilla Negotiate documentation.
    /// Microsoft article for white list setup instructions.
    /// Google Chrome policies on HTTP authentication.
    /// </remarks>
    public interface IHttpAuthPreferences {
        /// <summary>
        /// The white list of servers for which Chromium should use oAuth delegation.
        /// </summary>
        string DelegateWhiteList { get; set; }

        /// <summary>
        /// The white list of servers for which oAuth authentication is supported.
        /// </summary>
        string ServerWhiteList { get; set; }
    }
}
