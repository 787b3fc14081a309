// Stand-in for the engine process (see Program.cs): screen capture (rpc.Browser/OnStartCaptureSession,
// rpc.Browser/WhenCaptureSessionStarted and rpc.CaptureSession), asked for by a page's
// navigator.mediaDevices.getDisplayMedia().
using System;
using System.Collections.Generic;
using DotNetBrowser.Browser.Internal.Rpc;
using DotNetBrowser.Capture.Internal.Rpc;
using DotNetBrowser.capture.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// Offers one screen and one application window as capture sources; the library's start session handler
    /// picks one, and the session runs until it is stopped.
    /// </summary>
    internal sealed class CaptureService
    {
        private const string Session = "rpc.CaptureSession";

        private readonly Pages pages;
        private readonly HashSet<CaptureSessionId> active = new HashSet<CaptureSessionId>();

        public CaptureService(Dispatcher dispatcher, Pages pages)
        {
            this.pages = pages;
            pages.DocumentCreated += frame =>
            {
                frame.Js.SetValue("__getDisplayMedia", new Func<bool, bool>(audio => Start(frame, audio)));
                // In this stub, getDisplayMedia returns a plain boolean taken from the start
                // session handler's answer. The web standard's getDisplayMedia returns a promise
                // that resolves to a MediaStream or rejects.
                frame.Js.Execute("if (typeof navigator === 'undefined') navigator = {};" +
                                 "navigator.mediaDevices = navigator.mediaDevices || {};" +
                                 "navigator.mediaDevices.getDisplayMedia = function (c) { return __getDisplayMedia(!!(c && c.audio)); };");
            };
            dispatcher.Command<CaptureSessionId>(Session, "IsActive", id =>
            {
                lock (active)
                {
                    return new BoolValue { Value = active.Contains(id) };
                }
            });
            dispatcher.Command<CaptureSessionId>(Session, "Stop", id =>
            {
                bool stopped;
                lock (active)
                {
                    stopped = active.Remove(id);
                }

                if (stopped)
                {
                    pages.Streams.Push(Session, "WhenCaptureSessionStopped", id, new CaptureSessionStopped { CaptureId = id });
                }

                return new Empty();
            });
        }

        private bool Start(FrameState frame, bool audio)
        {
            BrowserState browser = frame.Browser;
            // The sources offered are always this fixed screen and application window and never
            // any browser tabs, not the machine's real screens and windows.
            var sources = new CaptureSourcesList
            {
                Screens = new CaptureSourceList { Item = { new CaptureSource { Id = 1, Name = "Screen 1", Type = CaptureSourceType.Screen } } },
                AppWindows = new CaptureSourceList
                {
                    Item = { new CaptureSource { Id = 2, Name = "Application", Type = CaptureSourceType.ApplicationWindow } }
                },
                Browsers = new CaptureSourceList()
            };
            StartCaptureSession answer = pages.Streams.Call("rpc.Browser", "OnStartCaptureSession", new StartCaptureSession
            {
                Target = browser.Id,
                Request = new StartCaptureSession.Types.Request
                {
                    AudioRequested = audio,
                    FrameId = frame.Id,
                    Url = frame.Url,
                    CaptureSources = sources
                }
            });
            if (answer?.Response?.ActionCase != StartCaptureSession.Types.Response.ActionOneofCase.SelectSource)
            {
                return false;
            }

            var id = new CaptureSessionId { BrowserId = browser.Id, SessionId = Guid.NewGuid().ToString() };
            lock (active)
            {
                active.Add(id);
            }

            pages.Streams.Push("rpc.Browser", "WhenCaptureSessionStarted", browser.Id, new CaptureSessionStarted
            {
                CaptureId = id,
                BrowserId = browser.Id,
                Source = answer.Response.SelectSource.Source
            });
            return true;
        }
    }
}
