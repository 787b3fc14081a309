namespace DotNetBrowser.Capture
{
    /// <summary>
    /// Show is the zero value, so default(NotificationVisibility) shows the notification.
    /// </summary>
    public enum NotificationVisibility
    {
        /// Notification will be visible to external clients
        Show = 0,

        /// Notification will be explicitly hidden from external clients
        Hide = 1
    }
}
