/*
 * Lists the engine's audio and video capture devices and answers the engine's requests to pick
 * one. The device lists are fetched from the engine on every read, and each read blocks until the
 * reply arrives. When a selection request reaches OnSelectMediaDevice, the public handler gets the
 * offered devices and the requested type. Its answer is turned into a select, proceed or cancel
 * reply. The callback subscription is on only while a handler is set.
 */
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Engine;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Media.Handlers;
using DotNetBrowser.Media.Internal.Rpc;
using DotNetBrowser.Util;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Media
{
    /// <summary>
    /// The audio and video capture devices of the engine; when a page asks for a device, the
    /// handler chooses one of the devices of the requested type.
    /// </summary>
    internal class MediaDevicesRpcService : RpcServiceBase<IMediaDeviceManagerCommands, IMediaDeviceManagerCallbacks>,
                                            IMediaDevices, IMediaDeviceManagerCallbacks
    {
        /// <summary>
        /// Null means no handler, and the callback subscription is then off.
        /// </summary>
        private IHandler<SelectMediaDeviceParameters, SelectMediaDeviceResponse> selectMediaDeviceHandler;

        public MediaDevicesRpcService(IEngineImpl engine, IConnection connection)
            : base(connection, new MediaDeviceManagerCommands(connection, engine.Id), new MediaDeviceManagerCallbacks())
        {
            Engine = engine;
            // Routes callbacks to this instance before any subscription can be turned on.
            Callbacks.Implementation = this;
        }

        public IEnumerable<MediaDevice> AudioCaptureDevices => GetDevices(MediaDeviceType.AudioDevice);

        public IEngine Engine { get; }

        public IHandler<SelectMediaDeviceParameters, SelectMediaDeviceResponse> SelectMediaDeviceHandler
        {
            get => selectMediaDeviceHandler;
            set
            {
                selectMediaDeviceHandler = value;
                // Subscribes to the selection callback only while a handler is present; setting
                // null turns the subscription off.
                Commands.OnSelectMediaDevice.SubscriptionEnabled = value != null;
            }
        }

        public IEnumerable<MediaDevice> VideoCaptureDevices => GetDevices(MediaDeviceType.VideoDevice);

        public SelectMediaDevice.Types.Response OnSelectMediaDevice(SelectMediaDevice.Types.Request request)
        {
            SelectMediaDeviceResponse response = selectMediaDeviceHandler?.Handle(new SelectMediaDeviceParameters
            {
                Devices = request.MediaDeviceList.MediaDevice.Select(d => d.ToMediaDevice()).ToList(),
                MediaDevices = this,
                Type = request.Type.ToPublic()
            });
            // A missing handler or a null response gives a null status and falls to the default
            // branch; for example, with no handler set, the reply is Cancel.
            switch (response?.Status)
            {
                case SelectMediaDeviceResponseStatus.UseDevice:
                    // Sends back the device that the handler put in DefaultDevice.
                    return new SelectMediaDevice.Types.Response {Select = response.DefaultDevice.ToMediaDeviceRpc()};
                case SelectMediaDeviceResponseStatus.Proceed:
                    return new SelectMediaDevice.Types.Response {Proceed = new Empty()};
                default:
                    return new SelectMediaDevice.Types.Response {Cancel = new Empty()};
            }
        }

        /// <summary>
        /// Copies the converted devices into a list, so enumerating the result again does not query
        /// the engine again.
        /// </summary>
        private IEnumerable<MediaDevice> GetDevices(MediaDeviceType type) =>
            Commands.GetDevices(new MediaDeviceTypeValue {MediaDeviceType = type.ToRpc()}).WaitResult()
                    .MediaDevice.Select(d => d.ToMediaDevice()).ToList();
    }
}
