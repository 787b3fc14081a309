/*
 * Declares the handler side of the on-screen keyboard requests: an implementer answers each show
 * or hide request by returning a response object directly, with no task involved.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Os.Internal.Rpc {

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface IOnScreenKeyboardCallbacks {
    ShowOnScreenKeyboard.Types.Response OnShowOnScreenKeyboard(ShowOnScreenKeyboard.Types.Request request);

    HideOnScreenKeyboard.Types.Response OnHideOnScreenKeyboard(HideOnScreenKeyboard.Types.Request request);
  }

}

#endregion Designer generated code
