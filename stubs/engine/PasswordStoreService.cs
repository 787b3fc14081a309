// Stand-in for the engine process (see Program.cs): its rpc.PasswordStore service.
using System;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Passwords.Internal.Rpc;
using DotNetBrowser.Profile.Internal.Rpc;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// <c>rpc.PasswordStore</c>: the saved passwords of each profile and the sites whose passwords
    /// the user chose never to save (records without a password). "All" lists both.
    /// </summary>
    internal sealed class PasswordStoreService
    {
        private const string Name = "rpc.PasswordStore";

        public PasswordStoreService(Dispatcher dispatcher)
        {
            dispatcher.Command<AddPasswordRequest>(Name, "AddPassword", AddPassword);
            dispatcher.Command<ProfileId>(Name, "GetAllPasswords",
                id => new PasswordRecordList { Records = { Saved.All(id), NeverSaved.All(id) } });
            dispatcher.Command<ProfileId>(Name, "GetSavedPasswords",
                id => new PasswordRecordList { Records = { Saved.All(id) } });
            dispatcher.Command<RemovePasswordRequest>(Name, "Remove", Remove);
            dispatcher.Command<ClearProfileDataRequest>(Name, "Clear", Clear);
        }

        public ProfileRecords<PasswordRecord> Saved { get; } = new ProfileRecords<PasswordRecord>();

        public ProfileRecords<PasswordRecord> NeverSaved { get; } = new ProfileRecords<PasswordRecord>();

        /// <summary>
        /// Keeps a record and answers an empty text, or the reason it is refused.
        /// </summary>
        private IMessage AddPassword(AddPasswordRequest request)
        {
            PasswordRecord record = request.PasswordRecord;
            if (!Uri.IsWellFormedUriString(record.Url, UriKind.Absolute))
            {
                return new StringValue { Value = "Invalid URL: " + record.Url };
            }

            Saved.Add(request.ProfileId, record);
            return new StringValue();
        }

        private IMessage Remove(RemovePasswordRequest request)
        {
            Saved.Remove(request.ProfileId, request.Record.Equals);
            NeverSaved.Remove(request.ProfileId, request.Record.Equals);
            return new Empty();
        }

        private IMessage Clear(ClearProfileDataRequest request)
        {
            Saved.Clear(request.Id);
            NeverSaved.Clear(request.Id);
            return new Empty();
        }
    }
}
