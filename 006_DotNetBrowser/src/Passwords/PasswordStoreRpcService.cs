/*
 * Provides one profile's password store over an IPC connection. Each read or change sends a
 * command carrying the profile's id to the other side and blocks until the reply arrives. The
 * lists are fetched again on every property read rather than cached. The never-saved list is
 * worked out locally from two such fetches. The full constructor wires the commands and callbacks
 * and registers this object as the callbacks' implementation; the short constructor delegates to
 * it with new default commands and callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Passwords.Internal.Rpc;
using DotNetBrowser.Profile;
using DotNetBrowser.Profile.Internal.Rpc;
using DotNetBrowser.Time.Internal.Rpc;
using DotNetBrowser.Util;
using DotNetBrowser.Validation;
using Timestamp = DotNetBrowser.Time.Internal.Rpc.Timestamp;

namespace DotNetBrowser.Passwords
{
    internal class PasswordStoreRpcService :
        RpcServiceBase<IPasswordStoreCommands, IPasswordStoreCallbacks>,
        IPasswordStore,
        IPasswordStoreCallbacks
    {
        /// <summary>
        /// Supplies the id sent with every request; it is set once in the constructor.
        /// </summary>
        private readonly IProfileImpl profile;

        /// <summary>
        /// Blocks on the command's task, so each read of All is a full round trip that returns a
        /// new list.
        /// </summary>
        public IReadOnlyList<PasswordRecord> All => Commands.GetAllPasswords(profile.Id).Result
                                                            .ToPasswordRecords();

        /// <summary>
        /// The sites the user chose never to save a password for: the records that are not saved
        /// ones.
        /// </summary>
        public IReadOnlyList<PasswordRecord> AllNeverSaved => All.Except(AllSaved).ToList();

        public IReadOnlyList<PasswordRecord> AllSaved => Commands.GetSavedPasswords(profile.Id).Result
                                                                 .ToPasswordRecords();

        public IProfile Profile => profile;

        public PasswordStoreRpcService(IProfileImpl profile, IConnection connection) : this(profile, connection,
            new PasswordStoreCommands(connection, profile.Id), new PasswordStoreCallbacks())
        {
        }

        public PasswordStoreRpcService(
            IProfileImpl profile,
            IConnection connection,
            IPasswordStoreCommands commands,
            IRpcCallbacksStub<IPasswordStoreCommands, IPasswordStoreCallbacks> callbacks
        ) : base(connection, commands, callbacks, true)
        {
            this.profile = profile;
            // Registers this instance as the target for incoming callbacks, so the callbacks stub
            // dispatches to this object.
            Callbacks.Implementation = this;
        }

        public void Add(PasswordRecord record)
        {
            Validations.Object.NotNull(record, nameof(record));
            var error = Commands.AddPassword(new AddPasswordRequest
            {
                ProfileId = profile.Id,
                PasswordRecord = record.ToPasswordRecordRpc()
            }).WaitResult();
            // An empty or whitespace-only error string means the record was accepted. Any other
            // text becomes the exception message, so a rejected record reaches the caller as an
            // ArgumentException.
            if (!String.IsNullOrWhiteSpace(error.Value))
            {
                throw new ArgumentException(error.Value);
            }
        }

        public void Clear()
        {
            // Both bounds are default timestamps; this call is waited on, so Clear returns
            // after the store is emptied.
            Commands.Clear(new ClearProfileDataRequest
            {
                Id = profile.Id,
                From = Timestamp.DefaultInstance,
                To = Timestamp.DefaultInstance
            }).WaitResult();
        }

        public void Remove(PasswordRecord record)
        {
            Validations.Object.NotNull(record, nameof(record));
            // The call is waited on, so Remove returns only after the other side has replied.
            // Unlike Add, no error value is read from the reply.
            Commands.Remove(new RemovePasswordRequest
            {
                ProfileId = profile.Id,
                Record = record.ToPasswordRecordRpc()
            }).WaitResult();
        }
    }
}
