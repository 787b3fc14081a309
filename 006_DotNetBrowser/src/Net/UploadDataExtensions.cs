/*
 * Converts request upload bodies between the public IUploadData kinds and the engine's UploadData
 * message, whose oneof holds one kind: bytes, text, form or multipart. Multipart entries go
 * through the private pair helpers. Their files go through the FileValue conversions, which choose
 * between a file's path and its bytes.
 */
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Net.Internal.Rpc;
using Google.Protobuf;

namespace DotNetBrowser.Net
{
    /// <summary>
    /// Converts the data a request uploads between the public classes and the engine's message.
    /// </summary>
    internal static class UploadDataExtensions
    {
        public static IUploadData ToUploadData(this Internal.Rpc.UploadData data)
        {
            // A null message gives a null DataCase, and an unset oneof matches no case; both
            // return null, meaning no upload data.
            switch (data?.DataCase)
            {
                case Internal.Rpc.UploadData.DataOneofCase.ByteData:
                    return new BytesData(data.ByteData.Data.ToByteArray());
                case Internal.Rpc.UploadData.DataOneofCase.TextData:
                    return new TextData(data.TextData.Data);
                case Internal.Rpc.UploadData.DataOneofCase.FormData:
                    // Form pairs keep their order and their duplicates, since they become a list,
                    // not a dictionary.
                    return new FormData(data.FormData.Data
                                            .Select(pair => new KeyValuePair<string, string>(pair.Key, pair.Value))
                                            .ToList());
                case Internal.Rpc.UploadData.DataOneofCase.MultipartFormData:
                    return new MultipartFormData(data.MultipartFormData.Data.Select(ToPublic).ToList());
                default:
                    return null;
            }
        }

        public static Internal.Rpc.UploadData ToUploadDataRpc(this IUploadData data)
        {
            // A null or unrecognised IUploadData matches no case, so the oneof stays unset and the
            // engine receives an empty message.
            var result = new Internal.Rpc.UploadData();
            switch (data)
            {
                case Net.BytesData bytes:
                    // CopyFrom copies the bytes, so later changes to the public data don't reach
                    // the message.
                    result.ByteData = new ByteData {Data = ByteString.CopyFrom(bytes.Data.ToArray())};
                    break;
                case Net.TextData text:
                    result.TextData = new Internal.Rpc.TextData {Data = text.Data};
                    break;
                case Net.FormData form:
                    result.FormData = new Internal.Rpc.FormData();
                    result.FormData.Data.AddRange(form.Data.Select(pair => new FormDataPair
                    {
                        Key = pair.Key,
                        Value = pair.Value
                    }));
                    break;
                case Net.MultipartFormData multipart:
                    result.MultipartFormData = new Internal.Rpc.MultipartFormData();
                    result.MultipartFormData.Data.AddRange(multipart.Data.Select(ToRpc));
                    break;
            }

            return result;
        }

        /// <summary>
        /// A file of a form or of a drop: its path when the engine gives one, else its bytes.
        /// </summary>
        internal static FileValue ToFileValue(this File file)
        {
            MimeType contentType = MimeType.Create(file.ContentType);
            // Only the explicit path case yields a path-backed value; every other case is read as
            // bytes.
            return file.ValueCase == File.ValueOneofCase.FilePath
                       ? new FileValue(file.FileName, contentType, file.FilePath)
                       : new FileValue(file.FileName, contentType, file.Bytes.ToByteArray());
        }

        internal static File ToFileRpc(this IFileValue file)
        {
            // A file without a content type gets an empty string in the message.
            var fileRpc = new File
            {
                FileName = file.FileName,
                ContentType = file.ContentType?.Value ?? string.Empty
            };
            // When a file has bytes they are sent, and the path is used only when Bytes is null.
            if (file.Bytes != null)
            {
                fileRpc.Bytes = ByteString.CopyFrom(file.Bytes);
            }
            else
            {
                fileRpc.FilePath = file.FilePath;
            }

            return fileRpc;
        }

        private static MultipartFormDataKeyValuePair ToPublic(MultipartFormDataPair pair)
        {
            // Any case but a file value, including an unset one, becomes a string pair.
            return pair.ValueCase != MultipartFormDataPair.ValueOneofCase.FileValue
                       ? new MultipartFormDataKeyValuePair(pair.Key, pair.StringValue)
                       : new MultipartFormDataKeyValuePair(pair.Key, pair.FileValue.ToFileValue());
        }

        private static MultipartFormDataPair ToRpc(MultipartFormDataKeyValuePair pair)
        {
            // A pair with a null FileValue is treated as a string pair, whatever its StringValue
            // holds.
            return pair.FileValue == null
                       ? new MultipartFormDataPair {Key = pair.Key, StringValue = pair.StringValue}
                       : new MultipartFormDataPair {Key = pair.Key, FileValue = pair.FileValue.ToFileRpc()};
        }
    }
}
