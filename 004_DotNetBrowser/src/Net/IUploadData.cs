namespace DotNetBrowser.Net
{
    /// <summary>
    /// Represents upload data of any type.
    /// </summary>
    public interface IUploadData
    {
    }

    /// <summary>
    /// Represents upload data.
    /// </summary>
    /// <typeparam name="T">The data type.</typeparam>
    public interface IUploadData<out T> : IUploadData
    {
        /// <summary>
        /// The data of this upload data.
        /// </summary>
        T Data { get; }
    }
}
