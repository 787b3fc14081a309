/*
 * Handles FindReplyReceived messages one-way, matching the WhenFindReplyReceived event on the text
 * finder commands.
 */
namespace DotNetBrowser.Search.Internal.Rpc
{

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface ITextFinderCallbacks
  {
    void WhenFindReplyReceived(global::DotNetBrowser.Search.Internal.Rpc.FindReplyReceived request);
  }
}
