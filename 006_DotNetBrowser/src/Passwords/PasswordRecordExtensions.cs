using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Passwords.Internal.Rpc;

namespace DotNetBrowser.Passwords
{
    /// <summary>
    /// Converts password records between the public type and the wire message.
    /// </summary>
    internal static class PasswordRecordExtensions
    {
        internal static IReadOnlyList<PasswordRecord> ToPasswordRecords(this PasswordRecordList records) =>
            records.Records.Select(record => record.ToPasswordRecord()).ToList();

        internal static PasswordRecord ToPasswordRecord(this Internal.Rpc.PasswordRecord record) =>
            new PasswordRecord(record.Login, record.Url, record.Password);

        /// <summary>
        /// The wire message takes no null strings, so a missing login or url is sent empty.
        /// </summary>
        internal static Internal.Rpc.PasswordRecord ToPasswordRecordRpc(this PasswordRecord record) =>
            new Internal.Rpc.PasswordRecord
            {
                Login = record.Login ?? string.Empty,
                Url = record.Url ?? string.Empty,
                Password = record.Password
            };
    }
}
