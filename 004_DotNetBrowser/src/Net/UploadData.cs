/*
 * Base for upload payloads. Each subclass reports its kind through the internal DataType, which
 * keeps subclassing inside this assembly.
 */
namespace DotNetBrowser.Net
{
    public abstract class UploadData : IUploadData
    {
        internal abstract UploadData.UploadDataType DataType { get; }

        protected UploadData()
        {
        }

        internal enum UploadDataType
        {
            Bytes,
            Form,
            MultipartForm,
            Text,
        }
    }
}
