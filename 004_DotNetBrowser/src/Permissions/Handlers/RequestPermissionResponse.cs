namespace DotNetBrowser.Permissions.Handlers
{
    /// <summary>
    /// Response to the <see cref="IPermissionHandler.OnRequestPermission"/> event to indicate whether the
    /// permission is granted or denied.
    /// </summary>
    public sealed class RequestPermissionResponse
    {
        internal bool IsGranted { get; }

        /// <summary>
        /// Private, so responses come only from Grant and Deny.
        /// </summary>
        private RequestPermissionResponse(bool b)
        {
            IsGranted = b;
        }

        /// <summary>
        /// Deny a specific <see cref="PermissionType"/>.
        /// </summary>
        public static RequestPermissionResponse Deny()
        {
            return new RequestPermissionResponse(false);
        }

        /// <summary>
        /// Grant a specific <see cref="PermissionType"/>.
        /// </summary>
        public static RequestPermissionResponse Grant()
        {
            return new RequestPermissionResponse(true);
        }
    }
}
