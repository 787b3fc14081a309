/*
 * Keeps one paint receiver per browser and per web dialog, and ties each to the current GPU
 * connection of the Chromium IPC. Registering creates an entry if none exists and binds it at once
 * when a connection is present. A null connection leaves the entry unbound until one arrives. When
 * the IPC reports a new GPU connection, a fresh shared-memory manager is made for it, and every
 * registered entry drops its old service and builds a new one on that connection.
 */
using System;
using System.Collections.Concurrent;
using DotNetBrowser.Browser.Widgets;
using DotNetBrowser.Engine;
using DotNetBrowser.Engine.Gpu;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Util;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Engine.Gpu
{
    internal class Gpu : ObservedDisposableBase, IGpu
    {
        private readonly IEngineImpl engine;
        private SharedMemoryManagerRpcService sharedMemoryManager;

        public IConnection GpuConnection { get; private set; }
        private ChromiumIpc Ipc { get; }

        /// <summary>
        /// Entries stay registered across connections; only the services inside them are replaced.
        /// </summary>
        private readonly ConcurrentDictionary<BrowserId, PaintableEntry> paintableEntries = new ConcurrentDictionary<BrowserId, PaintableEntry>();

        private readonly ConcurrentDictionary<WebDialogId, WebDialogPaintableEntry> dialogEntries =
            new ConcurrentDictionary<WebDialogId, WebDialogPaintableEntry>();

        public Gpu(IEngineImpl engine, ChromiumIpc ipc)
        {
            this.engine = engine;
            Ipc = ipc;

            Ipc.GpuConnectionCreated += OnGpuConnectionCreated;

            // The subscription is made just above, before this call, so a connection created
            // between the two steps is not missed.
            Initialize(Ipc.CurrentGpuConnection);
        }

        /// <summary>
        /// GetOrAdd returns the existing entry for a known id, so registering again keeps the first
        /// handler and only rebinds that entry to the current connection.
        /// </summary>
        public void RegisterDialogPaintable(WebDialogId dialogId, IPaintable handler) =>
            dialogEntries.GetOrAdd(dialogId, id => new WebDialogPaintableEntry(id, engine.ToolkitLibrary, handler))
                .Initialize(GpuConnection);

        public void RegisterPaintable(BrowserId browserId, IPaintable handler) =>
            paintableEntries.GetOrAdd(browserId, id => new PaintableEntry(id, engine.ToolkitLibrary, handler))
                .Initialize(GpuConnection);

        /// <summary>
        /// Unknown ids are ignored; a removed entry disposes its service.
        /// </summary>
        public void UnregisterDialogPaintable(WebDialogId browserId)
        {
            if (dialogEntries.TryRemove(browserId, out var entry))
            {
                entry.Dispose();
            }
        }

        public void UnregisterPaintable(BrowserId browserId)
        {
            if (paintableEntries.TryRemove(browserId, out var entry))
            {
                entry.Dispose();
            }
        }

        protected override void PerformDisposing()
        {
            // Unsubscribing first stops OnGpuConnectionCreated from rebinding entries while they
            // are disposed below.
            Ipc.GpuConnectionCreated -= OnGpuConnectionCreated;

            var entries = paintableEntries.Values;
            foreach (var entry in entries)
            {
                entry.Dispose();
            }

            paintableEntries.Clear();

            sharedMemoryManager?.Dispose();

            base.PerformDisposing();
        }

        private void InitializeGpuServices()
        {
            // Copies the keys first and looks each one up again, so an entry that another thread
            // removes in the meantime is skipped rather than rebound.
            var browserIds = new System.Collections.Generic.List<BrowserId>(paintableEntries.Keys);
            foreach (var browserId in browserIds)
            {
                if (paintableEntries.TryGetValue(browserId, out var entry))
                {
                    entry.Initialize(GpuConnection);
                }
            }

            var dialogIds = new System.Collections.Generic.List<WebDialogId>(dialogEntries.Keys);
            foreach (var dialogId in dialogIds)
            {
                if (dialogEntries.TryGetValue(dialogId, out var dialogEntry))
                {
                    dialogEntry.Initialize(GpuConnection);
                }
            }
        }

        private void Initialize(IConnection gpuConnection)
        {
            // A null connection changes nothing: the previous connection, manager and services
            // stay as they were.
            if (gpuConnection != null)
            {
                GpuConnection = gpuConnection;
                sharedMemoryManager = new SharedMemoryManagerRpcService(engine, GpuConnection);
                // Browser and dialog entries are rebuilt on reconnect.
                InitializeGpuServices();
            }
        }

        private void OnGpuConnectionCreated(object sender, ConnectionEventArgs e) => Initialize(e.Connection);

        /// <summary>
        /// Owns the GpuRpcService of one browser and rebuilds it whenever Initialize gets a live
        /// connection.
        /// </summary>
        private class PaintableEntry : IDisposable
        {
            private readonly BrowserId browserId;
            private readonly Internals.Ipc.Libraries.ToolkitLibrary toolkitLibrary;

            /// <summary>
            /// Kept so that every rebuilt service gets the same paintable.
            /// </summary>
            private IPaintable Paintable { get; }

            private GpuRpcService service;

            public PaintableEntry(BrowserId browserId, Internals.Ipc.Libraries.ToolkitLibrary toolkitLibrary, IPaintable paintable)
            {
                this.browserId = browserId;
                this.toolkitLibrary = toolkitLibrary;
                Paintable = paintable;
            }

            /// <summary>
            /// Does nothing if no service was ever created.
            /// </summary>
            public void Dispose() => service?.Dispose();

            public void Initialize(IConnection gpuConnection)
            {
                // A missing or disposed connection leaves the current service in place; otherwise
                // the old service is disposed before the new one is made, so an entry holds at
                // most one service.
                if (gpuConnection != null && !gpuConnection.IsDisposed)
                {
                    service?.Dispose();
                    service = new GpuRpcService(browserId, toolkitLibrary, gpuConnection)
                        {
                            Paintable = Paintable
                        };
                }
            }
        }

        /// <summary>
        /// Works like PaintableEntry, but builds a WebDialogGpuRpcService for one dialog.
        /// </summary>
        private class WebDialogPaintableEntry : IDisposable
        {
            private readonly WebDialogId dialogId;
            private readonly Internals.Ipc.Libraries.ToolkitLibrary toolkitLibrary;

            private IPaintable Paintable { get; }

            private WebDialogGpuRpcService service;

            public WebDialogPaintableEntry(WebDialogId dialogId, Internals.Ipc.Libraries.ToolkitLibrary toolkitLibrary,
                IPaintable paintable)
            {
                this.dialogId = dialogId;
                this.toolkitLibrary = toolkitLibrary;
                Paintable = paintable;
            }

            public void Dispose() => service?.Dispose();

            public void Initialize(IConnection gpuConnection)
            {
                if (gpuConnection != null && !gpuConnection.IsDisposed)
                {
                    service?.Dispose();
                    service = new WebDialogGpuRpcService(dialogId, toolkitLibrary, gpuConnection)
                    {
                        Paintable = Paintable
                    };
                }
            }
        }
    }
}
