using System;

namespace DotNetBrowser.Permissions.Handlers
{
    /// <summary>
    /// Parameters related to the permission requests.
    /// <para>
    /// Possible <see cref="PermissionType"/> values are GEO_LOCATION, MIDI_SYSEX, NOTIFICATIONS,
    /// PROTECTED_MEDIA_IDENTIFIER, DURABLE_STORAGE, AUDIO_CAPTURE, VIDEO_CAPTURE, BACKGROUND_SYNC,
    /// CLIPBOARD_READ and CLIPBOARD_WRITE.
    ///
    /// Note: On Linux platform, <see cref="PermissionType"/>.PROTECTED_MEDIA_IDENTIFIER
    /// requests are always granted by Chromium, thus are not reported.
    /// </para>
    /// </summary>
    public sealed class RequestPermissionParameters
    {
        /// <summary>
        /// Specifies the type of the permission.
        /// </summary>
        public PermissionType Type { get; }

        /// <summary>
        /// Specifies the url that requested the permission.
        /// </summary>
        public string Url { get; }

        private IPermissions Permissions { get; }

        /// <summary>
        /// The arguments are stored without checks; the url may be whatever the engine reported.
        /// </summary>
        internal RequestPermissionParameters(IPermissions permissions, PermissionType type, string url)
        {
            Type = type;
            Url = url;

            Permissions = permissions;
        }
    }
}
