/*
 * Backs the per-profile zoom levels. The default level is read and written through RPC commands
 * keyed by the profile id, and level-change notifications from the remote side are raised as a
 * .NET event. The instance registers itself as the callback implementation, so the remote side's
 * WhenZoomLevelChanged calls land here and are forwarded to subscribers on a separate task.
 * Subscribing through the IZoomLevels event raises a subscription count on the
 * WhenZoomLevelChanged command, and unsubscribing goes through that same command.
 */
using System;
using DotNetBrowser.Engine;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internals.Ipc.Streams;
using DotNetBrowser.Profile;
using DotNetBrowser.Util;
using DotNetBrowser.Zoom.Events;
using DotNetBrowser.Zoom.Internal.Rpc;

namespace DotNetBrowser.Zoom
{
    internal class ZoomRpcService : RpcServiceBase<IZoomServiceCommands, IZoomServiceCallbacks>, IZoomLevels, IZoomServiceCallbacks
    {
        public IProfileImpl Profile { get; }

        public Level DefaultLevel
        {
            // Each read is a blocking round trip and the value is not cached, so two reads may
            // differ if the level changes in between.
            get { return GetDefaultZoomLevel(); }
            set { SetDefaultZoomLevel(value); }
        }

        #region IZoomLevels

        IProfile IZoomLevels.Profile { get { return Profile; } }

        IEngine IZoomLevels.Engine { get { return Profile.Engine; } }

        event EventHandler<LevelChangedEventArgs> IZoomLevels.LevelChanged
        {
            // The subscription count is raised after the handler is attached so that no
            // notification can arrive before a listener exists; remove lowers it only if the
            // handler was attached.
            add { LevelChanged += value; Commands.WhenZoomLevelChanged.SubscriptionCount++; }
            remove { Commands.WhenZoomLevelChanged.Unsubscribe(ref LevelChanged, value); }
        }

        /// <summary>
        /// Backing delegate for the explicit interface event. WhenZoomLevelChanged reads it, and
        /// only the accessors above change it.
        /// </summary>
        private event EventHandler<LevelChangedEventArgs> LevelChanged;

        #endregion

        public ZoomRpcService(IProfileImpl profile, IConnection connection) :
            this(profile, connection, new ZoomServiceCommands(connection, profile.Id, null), new ZoomServiceCallbacks())
        {
        }

        public ZoomRpcService(IProfileImpl profile, IConnection connection, 
                              IZoomServiceCommands commands,
                              IRpcCallbacksStub<IZoomServiceCommands, IZoomServiceCallbacks> callbacks) :
            base(connection, commands, callbacks, true)
        {
            Profile = profile;
            Callbacks.Implementation = this;
        }

        public void WhenZoomLevelChanged(ZoomLevelChanged request)
        {
            // Handlers run through EventTaskFactory rather than inline, so this callback returns
            // without waiting for them. The delegate is read inside the task, so the handlers
            // attached when the task runs are the ones called; with none attached, the call does
            // nothing.
            EventTaskFactory.StartNew(() =>
                                  {
                                      // request.Host.Value unwraps the host carried in the
                                      // notification, and the numeric level is converted to Level
                                      // the same way the getters do it.
                                      LevelChanged?.Invoke(this, new LevelChangedEventArgs(this, request.Host.Value,
                                                                                           (Level)request.ZoomLevel));
                                  });
        }

        private Level GetDefaultZoomLevel()
        {
            // WaitResult blocks until the reply arrives.
            var zoomLevel = Commands.GetDefaultZoomLevel(Profile.Id).WaitResult().ZoomLevel;
            return (Level) zoomLevel;
        }

        private void SetDefaultZoomLevel(Level level)
        {
            var request = new SetDefaultZoomLevelRequest
            {
                ProfileId = Profile.Id,
                ZoomLevel = new ZoomLevelValue
                {
                    ZoomLevel = level.Value
                }
            };
            // Sent without waiting on a result, unlike the getter.
            Commands.SetDefaultZoomLevel(request);
        }
    }
}
