/*
 * Lets a message mark protobuf fields, by field number, as sensitive.
 */
namespace DotNetBrowser.Logging
{
    internal interface ISensitiveFieldsMessage
    {
        bool IsSensitiveField(int fieldNumber);
    }
}
