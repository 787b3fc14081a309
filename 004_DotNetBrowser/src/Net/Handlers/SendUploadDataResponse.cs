namespace DotNetBrowser.Net.Handlers
{
    /// <summary>
    /// Overridden is true only for the Override factories; Continue leaves UploadData null.
    /// </summary>
    public sealed class SendUploadDataResponse
    {
        public IUploadData UploadData { get; }

        internal bool Overridden { get; }

        /// <summary>
        /// Each Override overload reaches this constructor, so its argument is stored and marked as
        /// overridden. A null argument is not rejected.
        /// </summary>
        private SendUploadDataResponse(IUploadData uploadData) : this(true)
        {
            UploadData = uploadData;
        }

        private SendUploadDataResponse(bool overridden)
        {
            Overridden = overridden;
        }

        /// <summary>
        /// Continues uploading request's data. Request's data won't be overridden.
        /// </summary>
        public static SendUploadDataResponse Continue()
        {
            return new SendUploadDataResponse(false);
        }

        /// <summary>
        /// Overrides request's data with the new <see cref="BytesData"/>.
        /// </summary>
        public static SendUploadDataResponse Override(BytesData uploadData)
        {
            return new SendUploadDataResponse(uploadData);
        }

        /// <summary>
        /// Overrides request's data with the new <see cref="TextData"/>.
        /// </summary>
        public static SendUploadDataResponse Override(TextData uploadData)
        {
            return new SendUploadDataResponse(uploadData);
        }
        
        /// <summary>
        /// Overrides request's data with the new <see cref="FormData"/>.
        /// </summary>
        public static SendUploadDataResponse Override(FormData uploadData)
        {
            return new SendUploadDataResponse(uploadData);
        }
        
        /// <summary>
        /// Overrides request's data with the new <see cref="MultipartFormData"/>.
        /// </summary>
        public static SendUploadDataResponse Override(MultipartFormData uploadData)
        {
            return new SendUploadDataResponse(uploadData);
        }
    }
}
