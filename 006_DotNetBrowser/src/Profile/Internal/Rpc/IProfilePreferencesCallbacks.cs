/*
 * Declares an empty generated callbacks interface, so implementers of IProfilePreferencesCallbacks
 * supply no members at all.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Profile.Internal.Rpc {

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IProfilePreferencesCallbacks {
  }

}

#endregion Designer generated code
