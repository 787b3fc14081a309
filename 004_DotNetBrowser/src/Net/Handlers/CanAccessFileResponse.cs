namespace DotNetBrowser.Net.Handlers
{
    /// <summary>
    /// Holds only the allow or deny decision; it is created only through Can and Cannot.
    /// </summary>
    public sealed class CanAccessFileResponse
    {
        /// <summary>
        /// True only when created by Can.
        /// </summary>
        internal bool CanAccessFile { get;  }

        private CanAccessFileResponse(bool canAccessFile)
        {
            CanAccessFile = canAccessFile;
        }

        /// <summary>
        /// Creates a new instance of the <c>CanAccessFileResponse</c> which allows file access.
        /// </summary>
        /// <returns>Allow file access response.</returns>
        public static CanAccessFileResponse Can()
        {
            return new CanAccessFileResponse(true);
        }

        /// <summary>
        /// Creates a new instance of the <c>CanAccessFileResponse</c> which denies file access.
        /// </summary>
        /// <returns>Deny file access response.</returns>
        public static CanAccessFileResponse Cannot()
        {
            return new CanAccessFileResponse(false);
        }
    }
}
