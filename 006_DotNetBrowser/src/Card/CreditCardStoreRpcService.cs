/*
 * Exposes one profile's saved credit cards by sending each store operation as an RPC command keyed
 * by the profile's id. It converts between CreditCard objects and their RPC form with
 * CreditCardsExtensions. All, Add and Clear block the caller until the command's task completes.
 * The stored profile must implement IRepositoryItem<ProfileId>, or every id cast throws.
 */
using System;
using System.Collections.Generic;
using DotNetBrowser.Card.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Profile;
using DotNetBrowser.Util;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Card
{
    internal class CreditCardStoreRpcService
        : RpcServiceBase<ICreditCardsCommands, ICreditCardsCallbacks>, ICreditCardStore
    {
        private readonly IProfileImpl profile;

        public IReadOnlyList<CreditCard> All
        {
            get
            {
                // Blocks on Result, so each read of All issues a new command and returns a freshly
                // converted list.
                return CreditCardsExtensions.ToCreditCards(
                    Commands.GetAllCreditCards(((IRepositoryItem<ProfileId>)profile).Id).Result);
            }
        }

        public IProfile Profile
        {
            get { return profile; }
        }

        /// <summary>
        /// Builds default command and callback stubs bound to this connection and profile id, with
        /// null stub parameters, then defers to the injecting constructor.
        /// </summary>
        public CreditCardStoreRpcService(IProfileImpl profile, IConnection connection)
            : this(profile, connection,
                new CreditCardsCommands(connection, ((IRepositoryItem<ProfileId>)profile).Id,
                    (RpcCommandsStub.Parameters)null),
                new CreditCardsCallbacks())
        {
        }

        public CreditCardStoreRpcService(IProfileImpl profile, IConnection connection,
            ICreditCardsCommands commands,
            IRpcCallbacksStub<ICreditCardsCommands, ICreditCardsCallbacks> callbacks)
            : base(connection, commands, callbacks, true)
        {
            this.profile = profile;
        }

        public void Add(CreditCard creditCard)
        {
            Validations.Object.NotNull(creditCard, nameof(creditCard));
            // The reply's Value is an error string: empty or whitespace means the card was
            // accepted, and any other text is the reason it was rejected.
            string error = DotNetBrowser.Util.TaskExtensions.WaitResult(
                Commands.AddCreditCard(new AddCreditCardRequest
                {
                    ProfileId = ((IRepositoryItem<ProfileId>)profile).Id,
                    CreditCard = CreditCardsExtensions.ToCreditCardRpc(creditCard)
                })).Value;
            if (!string.IsNullOrWhiteSpace(error))
            {
                throw new ArgumentException("Credit card validation failed: " + error);
            }
        }

        public void Clear()
        {
            Commands.Clear(((IRepositoryItem<ProfileId>)profile).Id).WaitResult();
        }

        public void Remove(CreditCard creditCard)
        {
            Validations.Object.NotNull(creditCard, nameof(creditCard));
            Commands.RemoveCreditCard(new RemoveCreditCardRequest
            {
                ProfileId = ((IRepositoryItem<ProfileId>)profile).Id,
                Guid = creditCard.Guid
            });
        }
    }
}
