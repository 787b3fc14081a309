/*
 * Converts media devices between the RPC message and the public type, copying the name as is. The
 * id is wrapped in or unwrapped from a MediaDeviceId message, and the device type goes through the
 * ToPublic and ToRpc extension methods.
 */
using System;
using DotNetBrowser.Media.Internal.Rpc;

namespace DotNetBrowser.Media
{
    internal static class MediaDeviceExtensions
    {
        /// <summary>
        /// Reads the id through device.Id.Value, so the message must carry an Id.
        /// </summary>
        internal static MediaDevice ToMediaDevice(this DotNetBrowser.Media.Internal.Rpc.MediaDevice device)
        {
            return new MediaDevice
            {
                Id = device.Id.Value,
                Name = device.Name,
                Type = device.Type.ToPublic()
            };
        }

        internal static DotNetBrowser.Media.Internal.Rpc.MediaDevice ToMediaDeviceRpc(this MediaDevice device)
        {
            return new DotNetBrowser.Media.Internal.Rpc.MediaDevice
            {
                Id = new DotNetBrowser.Internal.Rpc.MediaDeviceId
                {
                    Value = device.Id
                },
                Name = device.Name,
                Type = device.Type.ToRpc()
            };
        }
    }
}
