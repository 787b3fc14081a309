/*
 * Upload data of type Text that holds a string as given, with no null check. The implicit
 * conversion lets a plain string be passed wherever TextData is expected.
 */
namespace DotNetBrowser.Net
{
    public sealed class TextData : UploadData, IUploadData<string>
    {
        internal override UploadDataType DataType => UploadDataType.Text;

        public string Data { get; }

        public TextData(string data)
        {
            Data = data;
        }

        public static implicit operator TextData(string data)
        {
            return new TextData(data);
        }
    }
}
