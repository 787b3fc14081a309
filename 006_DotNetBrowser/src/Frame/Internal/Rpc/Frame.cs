/*
 * Declares the frame-level contracts. IFramesCommands and IFramesCallbacks pair BrowserId-keyed
 * frame creation and deletion. IFrameCommands lists asynchronous queries and actions on one frame,
 * plus the callbacks and the single event raised for it, and IFrameCallbacks holds the matching
 * handlers. IPageContextCommands creates script values inside a page context. Each IRpcCallback
 * property has a same-named handler with the same request and response types, and the event pairs
 * with a void handler that takes its message. The three enums give protobuf names to member kinds
 * and to member access and update failures.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf.Reflection;
using pb2 = global::Google.Protobuf.WellKnownTypes;
using pbri = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace DotNetBrowser.Frame.Internal.Rpc
{
#region FramesCallbacks

  /// <summary>
  /// Handlers for frame creation and deletion. Their request and response types are the ones named
  /// by the IRpcCallback properties of IFramesCommands.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IFramesCallbacks 
  { 
    /// <summary>
    /// Both methods return a Response, so the sending side gets a reply message for creation and
    /// for deletion.
    /// </summary>
    global::DotNetBrowser.Frame.Internal.Rpc.CreateFrame.Types.Response OnCreateFrame(global::DotNetBrowser.Frame.Internal.Rpc.CreateFrame.Types.Request request);
    global::DotNetBrowser.Frame.Internal.Rpc.DeleteFrame.Types.Response OnDeleteFrame(global::DotNetBrowser.Frame.Internal.Rpc.DeleteFrame.Types.Request request);
  }
#endregion

#region FrameCallbacks

  /// <summary>
  /// Handlers for one frame. WhenSpellCheckCompleted is one-way, while every On... method returns a
  /// Response, which the matching IRpcCallback property in IFrameCommands declares as its reply
  /// type.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IFrameCallbacks 
  { 
    void WhenSpellCheckCompleted(global::DotNetBrowser.Frame.Internal.Rpc.SpellCheckCompleted request);
    global::DotNetBrowser.Frame.Internal.Rpc.InjectCss.Types.Response OnInjectCss(global::DotNetBrowser.Frame.Internal.Rpc.InjectCss.Types.Request request);
    global::DotNetBrowser.Frame.Internal.Rpc.InjectJs.Types.Response OnInjectJs(global::DotNetBrowser.Frame.Internal.Rpc.InjectJs.Types.Request request);
    global::DotNetBrowser.Frame.Internal.Rpc.CanAccessMember.Types.Response OnCanAccessMember(global::DotNetBrowser.Frame.Internal.Rpc.CanAccessMember.Types.Request request);
    global::DotNetBrowser.Frame.Internal.Rpc.GetObjectType.Types.Response OnGetObjectType(global::DotNetBrowser.Frame.Internal.Rpc.GetObjectType.Types.Request request);
    global::DotNetBrowser.Frame.Internal.Rpc.InvokeMethod.Types.Response OnInvokeMethod(global::DotNetBrowser.Frame.Internal.Rpc.InvokeMethod.Types.Request request);
    global::DotNetBrowser.Frame.Internal.Rpc.ReadField.Types.Response OnReadField(global::DotNetBrowser.Frame.Internal.Rpc.ReadField.Types.Request request);
    global::DotNetBrowser.Frame.Internal.Rpc.UpdateField.Types.Response OnUpdateField(global::DotNetBrowser.Frame.Internal.Rpc.UpdateField.Types.Request request);
    global::DotNetBrowser.Frame.Internal.Rpc.EnumerateMembers.Types.Response OnEnumerateMembers(global::DotNetBrowser.Frame.Internal.Rpc.EnumerateMembers.Types.Request request);
    global::DotNetBrowser.Frame.Internal.Rpc.FinishFrameLoad.Types.Response OnFinishFrameLoad(global::DotNetBrowser.Frame.Internal.Rpc.FinishFrameLoad.Types.Request request);

    global::DotNetBrowser.Frame.Internal.Rpc.SwitchPageContexts.Types.Response OnSwitchPageContexts(global::DotNetBrowser.Frame.Internal.Rpc.SwitchPageContexts.Types.Request request);
  }
#endregion

#region FramesService

  /// <summary>
  /// Both callbacks are keyed by BrowserId rather than FrameId, unlike the per-frame callbacks in
  /// IFrameCommands.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IFramesCommands : DotNetBrowser.Internals.Ipc.IRpcService
  {
    DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId,
                                              global::DotNetBrowser.Frame.Internal.Rpc.CreateFrame.Types.Request, 
                                              global::DotNetBrowser.Frame.Internal.Rpc.CreateFrame.Types.Response
                                              > OnCreateFrame { get; }
    DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId,
                                              global::DotNetBrowser.Frame.Internal.Rpc.DeleteFrame.Types.Request, 
                                              global::DotNetBrowser.Frame.Internal.Rpc.DeleteFrame.Types.Response
                                              > OnDeleteFrame { get; }
  }
#endregion

#region FrameService

    /// <summary>
    /// Unspecified = 0 is what an unset field reads as. ObjectNotFound (1) and MemberNotFound (2)
    /// are separate codes, as are MemberInaccessible (3) and AmbiguousMembers (4).
    /// </summary>
    internal enum MemberAccessError {
  [pbri::OriginalName("MEMBER_ACCESS_ERROR_UNSPECIFIED")] Unspecified = 0,
      [pbri::OriginalName("OBJECT_NOT_FOUND")] ObjectNotFound = 1,
      [pbri::OriginalName("MEMBER_NOT_FOUND")] MemberNotFound = 2,
      [pbri::OriginalName("MEMBER_INACCESSIBLE")] MemberInaccessible = 3,
      [pbri::OriginalName("AMBIGUOUS_MEMBERS")] AmbiguousMembers = 4,
    }

    /// <summary>
    /// Per-frame commands. GetDocument, GetHtml, GetText, GetName, the selection calls and
    /// HasSelection take a bare FrameId, and the rest take a request message. Replies range from
    /// Empty and wrapped strings or bools to JsValue, NodeInfo, PointInspection, JsObjectProxyId
    /// and Point messages.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface IFrameCommands : DotNetBrowser.Internals.Ipc.IRpcService
    {
      /// <summary>
      /// Replies with Empty, so completing this task carries no page data back.
      /// </summary>
      global::System.Threading.Tasks.Task<pb2::Empty> LoadUrl(global::DotNetBrowser.Frame.Internal.Rpc.LoadUrlRequest request);
      /// <summary>
      /// The script result comes back as a JsValue message, not as a .NET object.
      /// </summary>
      global::System.Threading.Tasks.Task<global::DotNetBrowser.Js.Internal.Rpc.JsValue> ExecuteJavaScript(global::DotNetBrowser.Frame.Internal.Rpc.ExecuteJavaScriptRequest request);
      global::System.Threading.Tasks.Task<global::DotNetBrowser.Dom.Internal.Rpc.NodeInfo> GetDocument(global::DotNetBrowser.Internal.Rpc.FrameId request);
      global::System.Threading.Tasks.Task<pb2::StringValue> GetHtml(global::DotNetBrowser.Internal.Rpc.FrameId request);
      global::System.Threading.Tasks.Task<pb2::StringValue> GetText(global::DotNetBrowser.Internal.Rpc.FrameId request);
      global::System.Threading.Tasks.Task<pb2::StringValue> GetName(global::DotNetBrowser.Internal.Rpc.FrameId request);
      global::System.Threading.Tasks.Task<global::DotNetBrowser.Frame.Internal.Rpc.PointInspection> Inspect(global::DotNetBrowser.Frame.Internal.Rpc.Location request);
      /// <summary>
      /// Running a command takes the full EditorCommand, while the enabled check below takes only
      /// an EditorCommandName.
      /// </summary>
      global::System.Threading.Tasks.Task<pb2::BoolValue> ExecuteEditorCommand(global::DotNetBrowser.Frame.Internal.Rpc.EditorCommand request);
      global::System.Threading.Tasks.Task<pb2::BoolValue> IsEditorCommandEnabled(global::DotNetBrowser.Frame.Internal.Rpc.EditorCommandName request);
      global::System.Threading.Tasks.Task<pb2::StringValue> GetSelectionAsText(global::DotNetBrowser.Internal.Rpc.FrameId request);
      global::System.Threading.Tasks.Task<pb2::StringValue> GetSelectionAsMarkup(global::DotNetBrowser.Internal.Rpc.FrameId request);
      global::System.Threading.Tasks.Task<pb2::BoolValue> HasSelection(global::DotNetBrowser.Internal.Rpc.FrameId request);
      global::System.Threading.Tasks.Task<global::DotNetBrowser.Internal.Rpc.JsObjectProxyId> CreateJsProxyObject(global::DotNetBrowser.Frame.Internal.Rpc.CreateJsProxyObjectRequest request);
      /// <summary>
      /// The two transforms go in opposite directions. A PointInFrame becomes a root-view point,
      /// and a Location, the same input Inspect takes, becomes a frame point. Both reply with a Ui
      /// Point message.
      /// </summary>
      global::System.Threading.Tasks.Task<global::DotNetBrowser.Ui.Internal.Rpc.Point> TransformFramePointToRootViewPoint(global::DotNetBrowser.Frame.Internal.Rpc.PointInFrame request);
      global::System.Threading.Tasks.Task<global::DotNetBrowser.Ui.Internal.Rpc.Point> TransformRootPointToFramePoint(global::DotNetBrowser.Frame.Internal.Rpc.Location request);
      /// <summary>
      /// The only event in this interface. IFrameCallbacks.WhenSpellCheckCompleted takes the same
      /// SpellCheckCompleted message and returns nothing.
      /// </summary>
      DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Frame.Internal.Rpc.SpellCheckCompleted> WhenSpellCheckCompleted { get; }
      /// <summary>
      /// From here on, each property is a FrameId-keyed callback whose request and response types
      /// match the same-named method in IFrameCallbacks. Changing a message type therefore means
      /// changing both declarations.
      /// </summary>
      DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.FrameId,
                                                global::DotNetBrowser.Frame.Internal.Rpc.InjectCss.Types.Request,
                                                global::DotNetBrowser.Frame.Internal.Rpc.InjectCss.Types.Response
                                                > OnInjectCss { get; }
      DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.FrameId,
                                                global::DotNetBrowser.Frame.Internal.Rpc.InjectJs.Types.Request,
                                                global::DotNetBrowser.Frame.Internal.Rpc.InjectJs.Types.Response
                                                > OnInjectJs { get; }
      DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.FrameId,
                                                global::DotNetBrowser.Frame.Internal.Rpc.CanAccessMember.Types.Request,
                                                global::DotNetBrowser.Frame.Internal.Rpc.CanAccessMember.Types.Response
                                                > OnCanAccessMember { get; }
      DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.FrameId,
                                                global::DotNetBrowser.Frame.Internal.Rpc.GetObjectType.Types.Request,
                                                global::DotNetBrowser.Frame.Internal.Rpc.GetObjectType.Types.Response
                                                > OnGetObjectType { get; }
      DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.FrameId,
                                                global::DotNetBrowser.Frame.Internal.Rpc.InvokeMethod.Types.Request,
                                                global::DotNetBrowser.Frame.Internal.Rpc.InvokeMethod.Types.Response
                                                > OnInvokeMethod { get; }
      DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.FrameId,
                                                global::DotNetBrowser.Frame.Internal.Rpc.ReadField.Types.Request,
                                                global::DotNetBrowser.Frame.Internal.Rpc.ReadField.Types.Response
                                                > OnReadField { get; }
      DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.FrameId,
                                                global::DotNetBrowser.Frame.Internal.Rpc.UpdateField.Types.Request,
                                                global::DotNetBrowser.Frame.Internal.Rpc.UpdateField.Types.Response
                                                > OnUpdateField { get; }
      DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.FrameId,
                                                global::DotNetBrowser.Frame.Internal.Rpc.EnumerateMembers.Types.Request,
                                                global::DotNetBrowser.Frame.Internal.Rpc.EnumerateMembers.Types.Response
                                                > OnEnumerateMembers { get; }
      DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.FrameId,
                                                global::DotNetBrowser.Frame.Internal.Rpc.FinishFrameLoad.Types.Request,
                                                global::DotNetBrowser.Frame.Internal.Rpc.FinishFrameLoad.Types.Response
                                                > OnFinishFrameLoad { get; }
      DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.FrameId,
                                                global::DotNetBrowser.Frame.Internal.Rpc.SwitchPageContexts.Types.Request,
                                                global::DotNetBrowser.Frame.Internal.Rpc.SwitchPageContexts.Types.Response
                                                > OnSwitchPageContexts { get; }
    }
  #endregion

#region PageContextService

  /// <summary>
  /// The array, set, map and array-buffer calls each take their own request type but share
  /// CreateObjectResponse. CreatePromise needs only a PageContextId and replies with its own
  /// CreatePromiseResponse.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IPageContextCommands : DotNetBrowser.Internals.Ipc.IRpcService
  {
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Frame.Internal.Rpc.CreateObjectResponse> CreateArray(global::DotNetBrowser.Frame.Internal.Rpc.CreateArrayRequest request);
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Frame.Internal.Rpc.CreateObjectResponse> CreateSet(global::DotNetBrowser.Frame.Internal.Rpc.CreateSetRequest request);
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Frame.Internal.Rpc.CreateObjectResponse> CreateMap(global::DotNetBrowser.Frame.Internal.Rpc.CreateMapRequest request);
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Frame.Internal.Rpc.CreateObjectResponse> CreateArrayBuffer(global::DotNetBrowser.Frame.Internal.Rpc.CreateArrayBufferRequest request);
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Frame.Internal.Rpc.CreatePromiseResponse> CreatePromise(global::DotNetBrowser.Internal.Rpc.PageContextId request);
  }

  /// <summary>
  /// Unspecified = 0 is the protobuf default, so an unset kind is neither Method nor Field.
  /// </summary>
  internal enum MemberType {
    [pbri::OriginalName("MEMBER_TYPE_UNSPECIFIED")] Unspecified = 0,
    [pbri::OriginalName("METHOD")] Method = 1,
    [pbri::OriginalName("FIELD")] Field = 2,
  }

  /// <summary>
  /// WritingNull (1) and ConversionError (2) are separate failure codes, and Unspecified = 0 is
  /// what an unset field reads as.
  /// </summary>
  internal enum MemberUpdateError {
    [pbri::OriginalName("MEMBER_UPDATE_ERROR_UNSPECIFIED")] Unspecified = 0,
    [pbri::OriginalName("WRITING_NULL")] WritingNull = 1,
    [pbri::OriginalName("CONVERSION_ERROR")] ConversionError = 2,
  }


  #endregion
}
#endregion
