using System.Diagnostics;
using DotNetBrowser.Internals.Ipc;

namespace DotNetBrowser.Dom.Internal.Rpc
{
	[DebuggerNonUserCode]
	[System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
	internal class OptionElementCallbacks : IOptionElementCallbacks, IRpcCallbacksStub<IOptionElementCommands, IOptionElementCallbacks>, IRpcCallbacks<IOptionElementCallbacks>
	{
		/// <inheritdoc/>
		public IOptionElementCallbacks Implementation { get; set; }

		public void Bind(IOptionElementCommands commands)
		{
		}
	}
}
