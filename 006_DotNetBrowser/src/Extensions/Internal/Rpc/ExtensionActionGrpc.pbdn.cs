/*
 * Forwards extension-action update events from a commands object to a replaceable implementation.
 * Bind installs WhenExtensionActionUpdated as the handler on the commands object, and each event
 * received afterwards goes to the current Implementation.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

namespace DotNetBrowser.Extensions.Internal.Rpc
{
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
	internal class ExtensionActionCallbacks :
		DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<IExtensionActionCommands, IExtensionActionCallbacks>,
		IExtensionActionCallbacks
	{

		public IExtensionActionCallbacks Implementation { get; set; } = null;

		public void Bind(IExtensionActionCommands commands)
		{
			commands.WhenExtensionActionUpdated.Handler = WhenExtensionActionUpdated;
		}

		public void WhenExtensionActionUpdated(ExtensionActionUpdated request)
		{
			// While Implementation is null, the event is silently dropped rather than raising an
			// error.
			Implementation?.WhenExtensionActionUpdated(request);
		}
	}
}
#endregion
