/*
 * Manages one profile's extensions over the RPC connection. The public calls All, Install and
 * Uninstall send commands for this profile. GetExtension turns the replies into extension objects
 * and hands out one cached ExtensionRpcService per id under a lock on the repository.
 * Engine-initiated calls arrive through the callbacks stub. The install and uninstall questions go
 * to the two handlers, whose setters also switch those callbacks on and off. The installed,
 * updated and uninstalled notices resolve the extension and raise the matching event on a task,
 * and an uninstalled extension leaves the cache and is disposed once its listeners have run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DotNetBrowser.Extensions.Events;
using DotNetBrowser.Extensions.Handlers;
using DotNetBrowser.Extensions.Internal.Rpc;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internals.Ipc.Streams;
using DotNetBrowser.Profile;
using DotNetBrowser.Util;
using DotNetBrowser.Validation;
using Google.Protobuf.WellKnownTypes;
using InstallExtensionResponse = DotNetBrowser.Extensions.Handlers.InstallExtensionResponse;
using UninstallExtensionResponse = DotNetBrowser.Extensions.Handlers.UninstallExtensionResponse;

namespace DotNetBrowser.Extensions
{
    /// <summary>
    /// The extensions of one profile: installs them from a folder, lists and uninstalls them, asks
    /// the install and uninstall handlers and tells of installed, updated and uninstalled
    /// extensions. One extension object is kept per id until the extension is uninstalled.
    /// </summary>
    internal class ExtensionsRpcService : RpcServiceBase<IExtensionsCommands, IExtensionsCallbacks>,
        IExtensionsImpl, IExtensionsCallbacks
    {
        /// <summary>
        /// The cache of extension objects by id, shared by every path that resolves an id.
        /// GetExtension and WhenExtensionUninstalled lock on this object, so two callers asking for
        /// one id get the same instance.
        /// </summary>
        private readonly Repository<ExtensionId, ExtensionRpcService> extensions =
            new Repository<ExtensionId, ExtensionRpcService>();

        /// <summary>
        /// The backing field read by OnInstallExtension; only the property setter assigns it, so
        /// the callback subscription always follows it.
        /// </summary>
        private IHandler<InstallExtensionParameters, InstallExtensionResponse> installExtensionHandler;
        private IHandler<UninstallExtensionParameters, UninstallExtensionResponse> uninstallExtensionHandler;

        public IProfileImpl Profile { get; }

        IProfile IExtensions.Profile => Profile;

        /// <summary>
        /// Asks the engine on each read.
        /// </summary>
        public IReadOnlyCollection<IExtension> All =>
            Commands.GetExtensions(Profile.Id).WaitResult().Extension.Select(GetExtension).ToList();

        public IHandler<InstallExtensionParameters, InstallExtensionResponse> InstallExtensionHandler
        {
            get => installExtensionHandler;
            set
            {
                // The handler is stored before the subscription changes, so a request that arrives
                // once the callback is on finds the handler in place.
                installExtensionHandler = value;
                // Without a handler the engine installs without asking.
                Commands.OnInstallExtension.SubscriptionEnabled = installExtensionHandler != null;
            }
        }

        public IHandler<UninstallExtensionParameters, UninstallExtensionResponse> UninstallExtensionHandler
        {
            get => uninstallExtensionHandler;
            set
            {
                uninstallExtensionHandler = value;
                // Mirrors the install handler: a null handler switches the uninstall callback off,
                // and any other value switches it on.
                Commands.OnUninstallExtension.SubscriptionEnabled = uninstallExtensionHandler != null;
            }
        }

        public event EventHandler<ExtensionInstalledEventArgs> ExtensionInstalled
        {
            add
            {
                extensionInstalled += value;
                // Each added listener raises the stub's count by one, so adding the same delegate
                // twice counts twice.
                Commands.WhenExtensionInstalled.SubscriptionCount++;
            }
            remove
            {
                // Removal hands both the backing field and the delegate to the stub's Unsubscribe
                // instead of editing the field here.
                Commands.WhenExtensionInstalled.Unsubscribe(ref extensionInstalled, value);
            }
        }

        public event EventHandler<ExtensionUpdatedEventArgs> ExtensionUpdated
        {
            add
            {
                extensionUpdated += value;
                // Counted in the same way as the installed event.
                Commands.WhenExtensionUpdated.SubscriptionCount++;
            }
            remove
            {
                Commands.WhenExtensionUpdated.Unsubscribe(ref extensionUpdated, value);
            }
        }

        public event EventHandler<ExtensionUninstalledEventArgs> ExtensionUninstalled
        {
            add
            {
                extensionUninstalled += value;
                // Counted in the same way as the installed event.
                Commands.WhenExtensionUninstalled.SubscriptionCount++;
            }
            remove
            {
                Commands.WhenExtensionUninstalled.Unsubscribe(ref extensionUninstalled, value);
            }
        }

        /// <summary>
        /// The backing delegates raised by the When... methods below; PerformDisposing sets each to
        /// null.
        /// </summary>
        private event EventHandler<ExtensionInstalledEventArgs> extensionInstalled;
        private event EventHandler<ExtensionUpdatedEventArgs> extensionUpdated;
        private event EventHandler<ExtensionUninstalledEventArgs> extensionUninstalled;

        public ExtensionsRpcService(IProfileImpl profile, IConnection connection)
            : this(profile, connection, new ExtensionsCommands(connection, profile.Id), new ExtensionsCallbacks())
        {
        }

        public ExtensionsRpcService(IProfileImpl profile, IConnection connection, IExtensionsCommands commands,
            IRpcCallbacksStub<IExtensionsCommands, IExtensionsCallbacks> callbacks)
            : base(connection, commands, callbacks, true)
        {
            Profile = profile;
            // Incoming engine calls now reach this object. The two handler callbacks keep their
            // subscription as it was, because only the handler setters change it.
            Callbacks.Implementation = this;
        }

        public IExtension GetExtension(ExtensionId extensionId)
        {
            lock (extensions)
            {
                // The look-up and the insert happen inside one lock, so a concurrent call for the
                // same id cannot add a second object.
                var extension = extensions.GetById(extensionId);
                if (extension == null)
                {
                    // The first sight of an id creates its object on the shared connection,
                    // whether the id came from All, Install or an engine notice.
                    extension = new ExtensionRpcService(extensionId, Profile, Connection);
                    extensions.Add(extension);
                }

                return extension;
            }
        }

        /// <summary>
        /// Installs the unpacked extension in the folder <paramref name="path"/>. The task fails
        /// with <see cref="ExtensionInstallationException"/> when the engine refuses it or the
        /// install handler cancels it.
        /// </summary>
        public Task<IExtension> Install(string path)
        {
            // Null, empty and whitespace paths are rejected before anything is sent to the engine.
            Validations.String.NotNullOrWhitespace(path, nameof(path));
            // The continuation runs on the default scheduler. A reply holding an ExtensionId
            // yields the cached or new extension. Any other result throws, which faults the
            // returned task with an ExtensionInstallationException that carries the engine's
            // error. If the command itself faulted, reading Result rethrows its AggregateException
            // instead.
            return Commands.Install(new InstallExtensionRequest {ProfileId = Profile.Id, File = path})
                .ContinueWith(t => t.Result.ResultCase == Internal.Rpc.InstallExtensionResponse.ResultOneofCase.ExtensionId
                    ? GetExtension(t.Result.ExtensionId)
                    : throw new ExtensionInstallationException(t.Result.Error), TaskScheduler.Default);
        }

        /// <summary>
        /// Completes with false when the engine did not uninstall the extension, for example when
        /// the uninstall handler cancelled it.
        /// </summary>
        public Task<bool> Uninstall(ExtensionRpcService extension) =>
            Commands.Uninstall(extension.Id).ContinueWith(
                t => t.Result.ResultCase == Internal.Rpc.UninstallExtensionResponse.ResultOneofCase.Success,
                TaskScheduler.Default);

        public InstallExtension.Types.Response OnInstallExtension(InstallExtension.Types.Request request)
        {
            // Each permission is cast from its wire value to the public enum, and the hosts are
            // copied into a list.
            var parameters = new InstallExtensionParameters(request.ExtensionCrxFile, request.ExtensionId.Value,
                request.ExtensionName, request.ExtensionVersion, request.Host.ToList(),
                request.Permissions.Select(permission => (ExtensionPermission) permission).ToList());
            // The handler's answer decides the reply: a response with IsInstalling true gives
            // Install, and a response with IsInstalling false gives Cancel.
            var response = InstallExtensionHandler.Handle(parameters);
            // A null response cancels, as the engine installs only when told to.
            return response != null && response.IsInstalling
                ? new InstallExtension.Types.Response {Install = new Empty()}
                : new InstallExtension.Types.Response {Cancel = new Empty()};
        }

        public UninstallExtension.Types.Response OnUninstallExtension(UninstallExtension.Types.Request request)
        {
            // Resolving the id may create and cache an object for an extension not seen before, so
            // the handler always receives an IExtension.
            var parameters = new UninstallExtensionParameters(GetExtension(request.ExtensionId));
            var response = UninstallExtensionHandler.Handle(parameters);
            // As with install, only a non-null response with IsUninstalling set lets the engine go
            // ahead; anything else is answered with Cancel.
            return response != null && response.IsUninstalling
                ? new UninstallExtension.Types.Response {Uninstall = new Empty()}
                : new UninstallExtension.Types.Response {Cancel = new Empty()};
        }

        public void WhenExtensionInstalled(ExtensionInstalled request)
        {
            // The extension is resolved before the task starts, so the cache is updated on the
            // calling thread and the listeners get the same object GetExtension returns.
            var extension = GetExtension(request.ExtensionId);
            // Listeners run in a task from EventTaskFactory rather than inside this callback; the
            // delegate is read when that task runs.
            EventTaskFactory.StartNew(() =>
                extensionInstalled?.Invoke(this, new ExtensionInstalledEventArgs(extension)));
        }

        public void WhenExtensionUpdated(ExtensionUpdated request)
        {
            // Resolved before the task starts, as for the installed notice.
            var extension = GetExtension(request.ExtensionId);
            EventTaskFactory.StartNew(() =>
                extensionUpdated?.Invoke(this, new ExtensionUpdatedEventArgs(extension)));
        }

        /// <summary>
        /// The uninstalled extension leaves the repository and is disposed once the listeners were
        /// told.
        /// </summary>
        public void WhenExtensionUninstalled(ExtensionUninstalled request)
        {
            ExtensionRpcService extension;
            lock (extensions)
            {
                // The extension is taken out under the lock, so a later GetExtension call for this
                // id creates a fresh object. When none was cached, a temporary object is built
                // only so the listeners still get one, and it is never added to the cache.
                extension = extensions.Remove(request.ExtensionId) ??
                            new ExtensionRpcService(request.ExtensionId, Profile, Connection);
            }

            EventTaskFactory.StartNew(() =>
            {
                extensionUninstalled?.Invoke(this, new ExtensionUninstalledEventArgs(extension));
                // Disposed on the same task after the listeners return, so they can still use the
                // extension inside their handlers.
                extension.Dispose();
            });
        }

        protected override void PerformDisposing()
        {
            // The repository is released first and all listeners are then dropped, before the base
            // class finishes its own disposal.
            extensions.Dispose();
            extensionInstalled = null;
            extensionUpdated = null;
            extensionUninstalled = null;
            base.PerformDisposing();
        }
    }
}
