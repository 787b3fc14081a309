/*
 * Lists the screens a profile can cast by asking the engine every time All is read. DefaultScreen
 * is the first entry of that list, or null when the list is empty.
 */
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Cast.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Profile;
using DotNetBrowser.Util;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Cast
{
    /// <summary>
    /// The screens that can be cast; the first one Chromium lists is the default.
    /// </summary>
    internal class ScreensRpcService : RpcServiceBase<IScreensCommands, IScreensCallbacks>, IScreens, IScreensCallbacks
    {
        public ScreensRpcService(IProfileImpl profile, IConnection connection)
            : base(connection, new ScreensCommands(connection, profile.Id), new ScreensCallbacks())
        {
            Callbacks.Implementation = this;
        }

        /// <summary>
        /// Blocks on the engine call and caches nothing, so two reads, including the one behind
        /// DefaultScreen, can differ.
        /// </summary>
        public IReadOnlyList<Screen> All => Commands.GetScreenSources(new Empty()).WaitResult().Screen.ToScreens();

        public Screen DefaultScreen => All.FirstOrDefault();
    }
}
