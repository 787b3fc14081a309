/*
 * Connects one browser's password prompts to user-supplied handlers. When a save or update request
 * arrives from the other side, the matching handler is asked, and its answer is turned into an RPC
 * response. Setting a handler switches the matching command subscription on, and setting it to
 * null switches it off. Each callback first builds a response with a default choice: never save
 * for a new password, ignore for an update. It replaces that default only when the handler returns
 * a result with a matching action.
 */
using System;
using DotNetBrowser.Browser;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Passwords.Handlers;
using DotNetBrowser.Passwords.Internal.Rpc;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Passwords
{
    internal class PasswordsRpcService :
        RpcServiceBase<IPasswordsCommands, IPasswordsCallbacks>,
        IPasswords, IPasswordsCallbacks
    {
        private readonly IBrowserImpl browser;
        /// <summary>
        /// Backing fields let each setter change the subscription state together with the stored
        /// handler.
        /// </summary>
        private IHandler<SavePasswordParameters, SavePasswordResponse> savePasswordHandler;
        private IHandler<UpdatePasswordParameters, UpdatePasswordResponse> updatePasswordHandler;

        public IBrowser Browser => browser;

        public IHandler<SavePasswordParameters, SavePasswordResponse> SavePasswordHandler
        {
            get => savePasswordHandler;
            set
            {
                savePasswordHandler = value;
                // Keeps the subscription tied to the handler: it is enabled only while a non-null
                // handler is set.
                Commands.OnSavePassword.SubscriptionEnabled = savePasswordHandler != null;
            }
        }

        public IHandler<UpdatePasswordParameters, UpdatePasswordResponse> UpdatePasswordHandler
        {
            get => updatePasswordHandler;
            set
            {
                updatePasswordHandler = value;
                Commands.OnUpdatePassword.SubscriptionEnabled = updatePasswordHandler != null;
            }
        }

        public PasswordsRpcService(IBrowserImpl browser, IConnection connection) : this(browser, connection,
            new PasswordsCommands(connection, browser.Id), new PasswordsCallbacks())
        {
        }

        public PasswordsRpcService(
            IBrowserImpl browser,
            IConnection connection,
            IPasswordsCommands commands,
            IRpcCallbacksStub<IPasswordsCommands, IPasswordsCallbacks> callbacks
        ) : base(connection, commands, callbacks, true)
        {
            this.browser = browser;
            Callbacks.Implementation = this;
        }

        public SavePassword.Types.Response OnSavePassword(SavePassword.Types.Request request)
        {
            // The browser passed here is the one this service was built for, so a handler can tell
            // which browser the request came from.
            var parameters = new SavePasswordParameters(request.Url, request.Login, browser);
            var response = new SavePassword.Types.Response()
            {
                NeverSave = new Empty()
            };

            // A null result, or an action other than Save or Ignore, leaves the NeverSave default
            // in place. For example, a result whose action is Save sets Save on the response
            // before it is returned.
            var result = SavePasswordHandler.Handle(parameters);
            if (result != null)
            {
                if (result.Action == SavePasswordResponse.SavePasswordAction.Save)
                {
                    response.Save = new Empty();
                }
                else if (result.Action == SavePasswordResponse.SavePasswordAction.Ignore)
                {
                    response.Ignore = new Empty();
                }
            }

            return response;
        }

        public UpdatePassword.Types.Response OnUpdatePassword(UpdatePassword.Types.Request request)
        {
            var parameters = new UpdatePasswordParameters(request.Url, request.Login, browser);
            var response = new UpdatePassword.Types.Response()
            {
                Ignore = new Empty()
            };
            // Only the Update action changes the response. A null result or any other action keeps
            // the Ignore default.
            var result = UpdatePasswordHandler.Handle(parameters);
            if (result != null)
            {
                if (result.Action == UpdatePasswordResponse.UpdatePasswordAction.Update)
                {
                    response.Update = new Empty();
                }
            }

            return response;
        }
    }
}
