namespace DotNetBrowser.UserData
{
    using DotNetBrowser.Browser;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.Internal.Rpc;
    using DotNetBrowser.Internals;
    using DotNetBrowser.Internals.Ipc;
    using DotNetBrowser.Internals.Ipc.Connections;
    using DotNetBrowser.Logging;
    using DotNetBrowser.User.Internal.Rpc;
    using DotNetBrowser.UserData.Handlers;
    using Google.Protobuf.WellKnownTypes;
    
#if !NETSTANDARD2_0
    using Logger = DotNetBrowser.Logging.Logger;
#endif

    internal class UserDataProfilesRpcService : RpcServiceBase<IUserDataProfilesCommands,
            IUserDataProfilesCallbacks>,
        IUserDataProfiles, IUserDataProfilesCallbacks
    {
        private readonly IBrowserImpl browser;

        public IBrowser Browser => browser;

        private IHandler<SaveUserDataProfileParameters, SaveUserDataProfileResponse> saveUserDataProfileHandler;

        public IHandler<SaveUserDataProfileParameters, SaveUserDataProfileResponse> SaveUserDataProfileHandler
        {
            get { return saveUserDataProfileHandler; }
            set
            {
                saveUserDataProfileHandler = value;
                Commands.OnSaveUserDataProfile.SubscriptionEnabled = saveUserDataProfileHandler != null;
            }
        }
        
        private IHandler<UpdateUserDataProfileParameters, UpdateUserDataProfileResponse> updateUserDataProfileHandler;

        public IHandler<UpdateUserDataProfileParameters, UpdateUserDataProfileResponse> UpdateUserDataProfileHandler
        {
            get { return updateUserDataProfileHandler; }
            set
            {
                updateUserDataProfileHandler = value;
                Commands.OnUpdateUserDataProfile.SubscriptionEnabled = updateUserDataProfileHandler != null;
            }
        }

        public UserDataProfilesRpcService(IBrowserImpl browser, IConnection connection,
            IUserDataProfilesCommands commands, IRpcCallbacksStub<IUserDataProfilesCommands,
                IUserDataProfilesCallbacks> callbacks) 
            : base(connection, commands, callbacks)
        {
            this.browser = browser;
            Callbacks.Implementation = this;
        }

        public UserDataProfilesRpcService(IBrowserImpl browser, IConnection connection) 
            : this(browser, connection, new UserDataProfilesCommands(connection, browser.Id),
                new UserDataProfilesCallbacks())
        {

        }
        
        public SaveUserDataProfile.Response OnSaveUserDataProfile(SaveUserDataProfile.Request request)
        {
            var parameters = new SaveUserDataProfileParameters(request.UserDataProfile
                .ToUserDataProfile(), Browser);

            var response = SaveUserDataProfileHandler.Handle(parameters);

            if (response != null && response.Action == SaveUserDataProfileResponse.SaveUserDataProfile.Save)
            {
                return new SaveUserDataProfile.Response() { Save = Empty.DefaultInstance };
            }
            
            return new SaveUserDataProfile.Response
                { Decline = Empty.DefaultInstance };
        }

        public UpdateUserDataProfile.Response OnUpdateUserDataProfile(UpdateUserDataProfile.Request request)
        {
            var parameters = new UpdateUserDataProfileParameters(request.OriginalUserDataProfile.ToUserDataProfile(), 
                request.UserDataProfile.ToUserDataProfile(), Browser);

            var response = UpdateUserDataProfileHandler.Handle(parameters);

            if (response != null && response.Action == UpdateUserDataProfileResponse.UpdateUserDataProfile.Update)
            {
                return new UpdateUserDataProfile.Response() { Update = Empty.DefaultInstance };
            }
            
            return new UpdateUserDataProfile.Response
                { Decline = Empty.DefaultInstance };
        }
    }
}
