/*
 * Exposes one extension's toolbar action as seen in one browser. Each property getter sends a
 * command keyed by the browser-and-extension Id and blocks until the reply arrives. Incoming
 * callbacks reach this object because the constructor registers it as the callbacks
 * implementation. An update notification raises the Updated event for subscribed handlers.
 */
using System;

using DotNetBrowser.Browser;
using DotNetBrowser.Extensions;
using DotNetBrowser.Extensions.Events;
using DotNetBrowser.Extensions.Internal;
using DotNetBrowser.Extensions.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internals.Ipc.Streams;
using DotNetBrowser.Ui;
using DotNetBrowser.Util;

using ExtensionActionUpdated = DotNetBrowser.Extensions.Internal.Rpc.ExtensionActionUpdated;

// ReSharper disable ExplicitCallerInfoArgument
namespace DotNetBrowser.Extensions
{
	/// <summary>
	/// An action is identified by the pair of browser and extension, so the same extension in two
	/// browsers gets two separate instances.
	/// </summary>
	internal class ExtensionActionRpcService : RpcServiceBase<IExtensionActionCommands,
		IExtensionActionCallbacks>, IExtensionAction, IExtensionActionCallbacks
	{
		public IBrowserImpl Browser { get; }
		public IExtensionImpl Extension { get; }
		public ExtensionActionId Id { get; }

		public string Badge => 
			Commands.GetBadge(Id).WaitResult().Value;


	    /// <summary>
	    /// A null reply yields a null Icon instead of an exception, because of the null-conditional
	    /// before ToBitmap.
	    /// </summary>
	    public Bitmap Icon => Commands.GetIcon(Id).WaitResult()?.ToBitmap();

		public bool IsEnabled => 
			Commands.IsEnabled(Id).WaitResult().Value;

		public string Tooltip => 
			Commands.GetTooltip(Id).WaitResult().Value;

		/// <summary>
		/// The RPC type enum is mapped to the public ExtensionActionType through ToPublic.
		/// </summary>
		public ExtensionActionType Type => 
			Commands.GetType(Id).WaitResult().Type.ToPublic();


		IBrowser IExtensionAction.Browser => Browser;

		IExtension IExtensionAction.Extension => Extension;

		private event EventHandler<ExtensionActionUpdatedEventArgs> Updated;

		event EventHandler<ExtensionActionUpdatedEventArgs> IExtensionAction.Updated
		{
			// Raising the subscription count tells the commands side that a listener exists for
			// update notifications.
			add
			{
				Updated += value;
				Commands.WhenExtensionActionUpdated.SubscriptionCount++;
			}
			remove
			{
				// Passing the backing field by ref lets the helper remove the handler from this
				// instance's delegate.
				Commands.WhenExtensionActionUpdated.Unsubscribe(ref Updated, value);
			}
		}

		public ExtensionActionRpcService(IBrowserImpl browser, IExtensionImpl extension,
			IConnection connection, IExtensionActionCommands commands,
			IRpcCallbacksStub<IExtensionActionCommands, IExtensionActionCallbacks> callbacks)
			: base(connection, commands, callbacks, true)
		{
			Browser = browser;
			Extension = extension;
			// Both constructors build the same Id, so the commands object and this service address
			// the same action.
			Id = new ExtensionActionId
			{
				BrowserId = browser.Id,
				ExtensionId = extension.Id
			};
			// Routes incoming callbacks such as WhenExtensionActionUpdated to this instance.
			Callbacks.Implementation = this;
		}

		public ExtensionActionRpcService(IBrowserImpl browser, IExtensionImpl extension, IConnection connection)
			: this(browser, extension, connection, new ExtensionActionCommands(connection, new ExtensionActionId
			{
				BrowserId = browser.Id,
				ExtensionId = extension.Id
			}), new ExtensionActionCallbacks()) { }

		public void Click() => Commands.Click(Id);

		/// <summary>
		/// The request contents are ignored. The handlers are started through EventTaskFactory
		/// rather than called inline, and if there are no subscribers nothing is invoked.
		/// </summary>
		public void WhenExtensionActionUpdated(ExtensionActionUpdated request) =>
			EventTaskFactory.StartNew(() =>
				Updated?.Invoke(this, new ExtensionActionUpdatedEventArgs(Browser, this)));
	}
}
