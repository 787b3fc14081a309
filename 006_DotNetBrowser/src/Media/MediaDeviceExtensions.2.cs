/*
 * Converts media devices between the public model and the RPC message: the id is wrapped in or
 * unwrapped from MediaDeviceId, and the type is mapped with ToPublic or ToRpc.
 */
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Media.Internal.Rpc;

namespace DotNetBrowser.Media
{
    internal static class MediaDeviceExtensions
    {
        /// <summary>
        /// device.Id must be set on the message, because reading Value from a missing id throws.
        /// </summary>
        internal static MediaDevice ToMediaDevice(this Internal.Rpc.MediaDevice device)
        {
            return new MediaDevice
            {
                Id = device.Id.Value,
                Name = device.Name,
                Type = device.Type.ToPublic()
            };
        }

        internal static Internal.Rpc.MediaDevice ToMediaDeviceRpc(this MediaDevice device)
        {
            return new Internal.Rpc.MediaDevice
            {
                Id = new MediaDeviceId
                {
                    Value = device.Id
                },
                Name = device.Name,
                Type = device.Type.ToRpc()
            };
        }
    }
}
