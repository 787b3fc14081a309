namespace DotNetBrowser.Profile
{
    /// <summary>
    ///     The third party cookie controls mode.
    /// </summary>
    public enum CookieControlsMode
    {
        /// <summary>
        ///     When no value is specified or was set to Undefined.
        /// </summary>
        Undefined,

        /// <summary>
        ///     Cookies send and set are not restricted.
        /// </summary>
        Off,

        /// <summary>
        ///     Block third party cookies:
        ///     <list type="bullet">
        ///         <item>
        ///             <description>in Incognito mode.</description>
        ///         </item>
        ///         <item>
        ///             <description>for users who opted to browse the web with limited cookie access.</description>
        ///         </item>
        ///         <item>
        ///             <description>in Regular mode, for a subset of cookies only.</description>
        ///         </item>
        ///     </list>
        /// </summary>
        BlockThirdParty,

        /// <summary>
        ///     Block third party cookies in Incognito mode but allow them to be set in Regular mode.
        /// </summary>
        IncognitoOnly
    }
}
