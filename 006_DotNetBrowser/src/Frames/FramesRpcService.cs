using System;
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Events;
using DotNetBrowser.Browser.Handlers;
using DotNetBrowser.Engine;
using DotNetBrowser.Frame.Internal.Rpc;
using DotNetBrowser.Frames.Handlers;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Print.Handlers;
using DotNetBrowser.Print.Internal.Rpc;
using DotNetBrowser.Util;

namespace DotNetBrowser.Frames
{
    /// <summary>
    /// The frames of one browser. The engine announces each frame it creates or deletes, and this
    /// service keeps a <see cref="FrameRpcService"/> per frame, connected to the render process that
    /// hosts it. The handlers set here reach every frame, those created later included.
    /// </summary>
    internal class FramesRpcService : RpcServiceBase<IFramesCommands, IFramesCallbacks>, IFramesCallbacks, IFrames
    {
        private readonly Repository<FrameId, IFrameImpl> frames = new Repository<FrameId, IFrameImpl>();
        private readonly IRenderProcesses renderProcesses;
        private readonly IPrintServiceCommands printService;
        private IHandler<InjectCssParameters, InjectCssResponse> injectCssHandler;
        private IHandler<InjectJsParameters> injectJsHandler;

        public FramesRpcService(IBrowserImpl browser, IRenderProcesses renderProcesses, IConnection connection)
            : this(browser, renderProcesses, connection, new FramesCommands(connection, browser.Id),
                   new FramesCallbacks())
        {
        }

        public FramesRpcService(IBrowserImpl browser, IRenderProcesses renderProcesses, IConnection connection,
                                IFramesCommands commands,
                                IRpcCallbacksStub<IFramesCommands, IFramesCallbacks> callbacks)
            : base(connection, commands, callbacks)
        {
            Browser = browser;
            this.renderProcesses = renderProcesses;
            printService = new PrintServiceCommands(connection, browser.Id);
            Callbacks.Implementation = this;
            // The engine tells every frame it creates or deletes, whether or not anyone listens to
            // the public events: frames are looked up by id from then on.
            Commands.OnCreateFrame.SubscriptionEnabled = true;
            Commands.OnDeleteFrame.SubscriptionEnabled = true;
        }

        public IBrowserImpl Browser { get; }

        public IHandler<ConvertJsNameParameters, ConvertJsNameResponse> ConvertJsNameHandler { get; set; }

        public IHandler<InjectCssParameters, InjectCssResponse> InjectCssHandler
        {
            get => injectCssHandler;
            set
            {
                injectCssHandler = value;
                foreach (var frame in AllFrames)
                {
                    frame.InjectCssHandler = value;
                }
            }
        }

        public IHandler<InjectJsParameters> InjectJsHandler
        {
            get => injectJsHandler;
            set
            {
                injectJsHandler = value;
                foreach (var frame in AllFrames)
                {
                    frame.InjectJsHandler = value;
                }
            }
        }

        public IHandler<RequestPrintParameters, RequestPrintResponse> PrintHandler { get; set; }

        public IHandler<PrintHtmlContentParameters, PrintHtmlContentResponse> PrintHtmlHandler { get; set; }

        public IHandler<PrintPdfContentParameters, PrintPdfContentResponse> PrintPdfHandler { get; set; }

        /// <summary>
        /// The frames known now: the browser lists them, and this service resolves each id.
        /// </summary>
        private IEnumerable<IFrameImpl> AllFrames => Browser.AllFrames.OfType<IFrameImpl>().ToList();

        public event EventHandler<FrameCreatedEventArgs> FrameCreated;

        public event EventHandler<FrameDeletedEventArgs> FrameDeleted;

        public event EventHandler<SpellCheckCompletedEventArgs> SpellCheckCompleted;

        public IFrameImpl GetById(FrameId id) => frames.GetById(id);

        public IEnumerable<IFrameImpl> GetChildren(IFrameImpl frame) => Browser.GetChildren(frame);

        public IFrameImpl GetParent(IFrameImpl frame) => Browser.GetParent(frame);

        public void Remove(FrameId id)
        {
            (frames.Remove(id) as IDisposable)?.Dispose();
        }

        public void OnSpellCheckCompleted(SpellCheckCompletedEventArgs e)
        {
            EventTaskFactory.StartNew(() => SpellCheckCompleted?.Invoke(Browser, e));
        }

        public void Print(FrameId id)
        {
            printService.PrintFrame(new PrintFrameRequest {BrowserId = Browser.Id, FrameId = id}).WaitResult();
        }

        public CreateFrame.Types.Response OnCreateFrame(CreateFrame.Types.Request request)
        {
            var created = request.Event;
            // The frame talks to the render process that hosts it, over that process's connection.
            var renderProcess = renderProcesses[created.RenderProcessId];
            var frame = new FrameRpcService(this, created.FrameId, created.PageContextId, created.IsMainFrame,
                                            renderProcess)
            {
                InjectCssHandler = injectCssHandler,
                InjectJsHandler = injectJsHandler
            };
            frames.Add(frame);
            EventTaskFactory.StartNew(() => FrameCreated?.Invoke(Browser, new FrameCreatedEventArgs(frame)));
            return new CreateFrame.Types.Response();
        }

        public DeleteFrame.Types.Response OnDeleteFrame(DeleteFrame.Types.Request request)
        {
            var frame = frames.Remove(request.Event.FrameId);
            if (frame != null)
            {
                // Listeners get the frame before it is disposed, so they can still compare it with
                // the frames they hold.
                EventTaskFactory.StartNew(() =>
                {
                    FrameDeleted?.Invoke(Browser, new FrameDeletedEventArgs(frame));
                    (frame as IDisposable)?.Dispose();
                });
            }

            return new DeleteFrame.Types.Response();
        }

        protected override void PerformDisposing()
        {
            frames.Dispose();
            (printService as IDisposable)?.Dispose();
            base.PerformDisposing();
        }
    }
}
