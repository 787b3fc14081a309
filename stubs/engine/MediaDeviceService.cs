// Stand-in for the engine process (see Program.cs): the media devices (rpc.MediaDeviceManager), chosen for a
// page's navigator.mediaDevices.getUserMedia().
using System;
using System.Linq;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Media.Internal.Rpc;
using Google.Protobuf;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// One microphone and one camera. A page asking for audio or video gets the device the library's select
    /// media device handler chooses (the first one when it lets the engine proceed); the page reads back the
    /// chosen device's name, or null when the request was canceled.
    /// </summary>
    internal sealed class MediaDeviceService
    {
        private const string Manager = "rpc.MediaDeviceManager";

        private static readonly MediaDevice[] Devices =
        {
            new MediaDevice { Id = new MediaDeviceId { Value = "microphone-1" }, Name = "Microphone", Type = MediaDeviceType.AudioDevice },
            new MediaDevice { Id = new MediaDeviceId { Value = "camera-1" }, Name = "Camera", Type = MediaDeviceType.VideoDevice }
        };

        private readonly Pages pages;

        public MediaDeviceService(Dispatcher dispatcher, Pages pages)
        {
            this.pages = pages;
            dispatcher.Command<MediaDeviceTypeValue>(Manager, "GetDevices", request => List(request.MediaDeviceType));
            pages.DocumentCreated += frame =>
            {
                frame.Js.SetValue("__getUserMedia", new Func<bool, string>(video => Select(frame.Browser, video)));
                frame.Js.Execute("if (typeof navigator === 'undefined') navigator = {};" +
                                 "navigator.mediaDevices = navigator.mediaDevices || {};" +
                                 "navigator.mediaDevices.getUserMedia = function (c) { return __getUserMedia(!!(c && c.video)); };");
            };
        }

        private static MediaDeviceList List(MediaDeviceType type)
        {
            var list = new MediaDeviceList();
            list.MediaDevice.AddRange(Devices.Where(device => device.Type == type));
            return list;
        }

        private string Select(BrowserState browser, bool video)
        {
            MediaDeviceType type = video ? MediaDeviceType.VideoDevice : MediaDeviceType.AudioDevice;
            ByteString engine = pages.Streams.Targets(Manager, "OnSelectMediaDevice").FirstOrDefault();
            SelectMediaDevice answer = pages.Streams.Call(Manager, "OnSelectMediaDevice", new SelectMediaDevice
            {
                Target = engine == null ? null : EngineId.Parser.ParseFrom(engine),
                Request = new SelectMediaDevice.Types.Request { BrowserId = browser.Id, Type = type, MediaDeviceList = List(type) }
            });
            switch (answer?.Response?.ActionCase)
            {
                case SelectMediaDevice.Types.Response.ActionOneofCase.Select:
                    return answer.Response.Select.Name;
                case SelectMediaDevice.Types.Response.ActionOneofCase.Proceed:
                    return List(type).MediaDevice[0].Name;
                default:
                    return null;
            }
        }
    }
}
