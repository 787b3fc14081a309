/*
 * Runs one print job over an RPC connection. Property reads and Apply send commands and block
 * until the reply comes back. The remote side calls into WhenPageCountUpdated and
 * WhenPrintCompleted, which raise the public events on EventTaskFactory tasks. Each event
 * subscription raises the matching command's subscription count, and the constructor holds one
 * extra completion subscription so the job always hears when printing ends. A completion callback
 * raises PrintCompleted, clears its handlers and then disposes the job.
 */
using System;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internals.Ipc.Streams;
using DotNetBrowser.Print.Events;
using DotNetBrowser.Print.Internal.Rpc;
using DotNetBrowser.Print.Settings;
using DotNetBrowser.Util;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Print
{
    /// <summary>
    /// RPC implementation of the <see cref="IPrintJob{TPrintSettings}"/> interface.
    /// </summary>
    internal class PrintJobRpcService<TPrintSettings> :
        RpcServiceBase<IPrintJobCommands, IPrintJobCallbacks>,
        IPrintJobCallbacks, IPrintJobImpl, IPrintJob<TPrintSettings>
        where TPrintSettings : class, IPrintSettings
    {
        public Print.Internal.Rpc.Printer Printer { get; }

        /// <summary>
        /// This value is not cached: every read sends GetSettings for this job and blocks until the
        /// reply arrives.
        /// </summary>
        public PrintSettings CurrentSettings => Commands.GetSettings(Id).WaitResult();
        public PrintJobId Id { get; }
        /// <summary>
        /// The first read fetches the capabilities over RPC, and later reads reuse that result.
        /// </summary>
        public PrinterCapabilities PrinterCapabilities => capabilitiesLazy.Value;

        /// <summary>
        /// This uses an as cast, so it is null when the PrintSettingsImpl instance does not
        /// implement TPrintSettings.
        /// </summary>
        public TPrintSettings Settings => settings as TPrintSettings;

        private event EventHandler<PageCountUpdatedEventArgs<TPrintSettings>> PageCountUpdated;

        event EventHandler<PageCountUpdatedEventArgs<TPrintSettings>> IPrintJob<TPrintSettings>.PageCountUpdated
        {
            add
            {
                PageCountUpdated += value;
                // Counting the subscription tells the command side there is a listener. Removal
                // goes through Unsubscribe with the handler field passed by ref.
                Commands.WhenPageCountUpdated.SubscriptionCount++;
            }
            remove
            {
                Commands.WhenPageCountUpdated.Unsubscribe(ref PageCountUpdated, value);
            }
        }

        private event EventHandler<PrintCompletedEventArgs<TPrintSettings>> PrintCompleted;
        
        event EventHandler<PrintCompletedEventArgs<TPrintSettings>> IPrintJob<TPrintSettings>.PrintCompleted
        {
            add
            {
                PrintCompleted += value;
                Commands.WhenPrintCompleted.SubscriptionCount++;
            }
            remove
            {
                Commands.WhenPrintCompleted.Unsubscribe(ref PrintCompleted, value);
            }
        }

        private readonly Lazy<PrinterCapabilities> capabilitiesLazy;
        private readonly PrintSettingsImpl settings;

        public PrintJobRpcService(Print.Internal.Rpc.Printer printer, IConnection connection) : this(
            printer, connection, 
            new PrintJobCommands(connection, printer.PrintJobId,
                new RpcCommandsStub.Parameters(commandTimeout: TimeSpan.FromMinutes(10.0))),
            new PrintJobCallbacks())
        {
        }

        public PrintJobRpcService(Print.Internal.Rpc.Printer printer, IConnection connection,
            IPrintJobCommands commands, IRpcCallbacksStub<IPrintJobCommands, IPrintJobCallbacks> callbacks
            ) : base(connection, commands, callbacks)
        {
            Id = printer.PrintJobId;
            Printer = printer;
            capabilitiesLazy = new Lazy<PrinterCapabilities>(GetPrinterCapabilities);
            // The callbacks stub is then pointed at this object so remote page count and
            // completion notifications reach the methods below. One completion subscription is
            // held until PerformDisposing releases it.
            settings = new PrintSettingsImpl(this);

            // ReSharper disable once VirtualMemberCallInConstructor
            Callbacks.Implementation = this;

            //Subscribe by default for printing completed to support dispose
            Commands.WhenPrintCompleted.SubscriptionCount++;
        }

        public bool Apply(PrintSettings settings)
        {
            // This blocks until the remote side answers, then returns the boolean it reports for
            // applying the settings to this job.
            return Commands.ApplySettings(new ApplySettingsRequest
            {
                PrintJobId = Id,
                Settings = settings
            }).WaitResult().Value;
        }

        public void WhenPageCountUpdated(PageCountUpdated request)
        {
            // Handlers run on an EventTaskFactory task, not on the thread that delivered the
            // callback.
            EventTaskFactory.StartNew(() =>
            {
                var args = new PageCountUpdatedEventArgs<TPrintSettings>(this, request.PageCount);
                PageCountUpdated?.Invoke(this, args);
            });
        }

        public void WhenPrintCompleted(PrintCompleted request)
        {
            EventTaskFactory.StartNew(() =>
            {
                WhenPrintCompleted(request.Success);
            }).ContinueWith(t =>
            {
                // The continuation runs once the handlers finish, even if they threw. It clears
                // PrintCompleted before Dispose so that PerformDisposing's
                // WhenPrintCompleted(false) finds no handlers, and subscribers see only the real
                // outcome.
                PrintCompleted = null;
                Dispose();
            });
        }
        
        protected override void PerformDisposing()
        {
            // Subscribers still attached when the job is disposed before it completes receive
            // PrintCompleted with false.
            WhenPrintCompleted(false);
            PrintCompleted = null;
            PageCountUpdated = null;

            Commands.WhenPrintCompleted.SubscriptionCount--; //Not interested in events anymore
            base.PerformDisposing();
        }

        private PrinterCapabilities GetPrinterCapabilities()
        {
            return Commands.GetPrinterCapabilities(Id).WaitResult();
        }

        private void WhenPrintCompleted(bool isCompletedSuccessfully)
        {
            var args = new PrintCompletedEventArgs<TPrintSettings>(this, isCompletedSuccessfully);
            PrintCompleted?.Invoke(this, args);
        }
    }
}
