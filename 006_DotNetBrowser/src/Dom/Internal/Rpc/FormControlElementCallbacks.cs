#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
namespace DotNetBrowser.Dom.Internal.Rpc {

[DebuggerNonUserCode]
[GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
internal class FormControlElementCallbacks : IFormControlElementCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<IFormControlElementCommands, IFormControlElementCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<IFormControlElementCallbacks> {
    public IFormControlElementCallbacks Implementation { get; set; }

    public void Bind(IFormControlElementCommands commands) {
    }
}

}
#endregion Designer generated code
