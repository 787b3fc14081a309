namespace DotNetBrowser.Profile
{
    /// <summary>
    ///     Defines the type of the profile.
    /// </summary>
    public enum ProfileType
    {
        /// <summary>
        ///     Profiles that can be created in an engine by default.
        /// </summary>
        Regular,

        /// <summary>
        ///     A profile that is intended to be used ephemerally for the affected browser session. The profile should not persist
        ///     site data such as cookies onto the user's device.
        /// </summary>
        Incognito
    }
}
