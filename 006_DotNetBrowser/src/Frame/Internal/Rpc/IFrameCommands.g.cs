using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using DotNetBrowser.Dom.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Js.Internal.Rpc;
using DotNetBrowser.Ui.Internal.Rpc;

using Google.Protobuf;
using DotNetBrowser.Logging;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using System.Threading.Tasks;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Ui.Internal.Rpc;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;
namespace DotNetBrowser.Frame.Internal.Rpc {
    /// <summary>
    ///  Represents commands executed on a Frame.
    /// </summary>

    [System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IFrameCommands :
            IRpcService
    {
        ///
        /// <summary>
        ///  Loads URL into browser in this Frame.
        /// </summary>
        ///
        Task<Empty> LoadUrl (LoadUrlRequest request);
        ///
        /// <summary>
        ///  Executes the specified JavaScript expression in the context of this
        ///  Frame.
        /// </summary>
        ///
        Task<JsValue> ExecuteJavaScript (ExecuteJavaScriptRequest request);
        ///
        /// <summary>
        ///  Returns the `Document` of the Frame.
        /// </summary>
        ///
        Task<NodeInfo> GetDocument (FrameId request);
        ///
        /// <summary>
        ///  Returns the HTML markup of this Frame.
        /// </summary>
        ///
        Task<StringValue> GetHtml (FrameId request);
        ///
        /// <summary>
        ///  Returns the text content of this frame.
        /// </summary>
        ///
        Task<StringValue> GetText (FrameId request);
        ///
        /// <summary>
        ///  Returns the name of the Frame.
        /// </summary>
        ///
        Task<StringValue> GetName (FrameId request);
        ///
        /// <summary>
        ///  Returns information about the specified position in the Frame.
        /// </summary>
        ///
        Task<PointInspection> Inspect (Location request);
        ///
        /// <summary>
        ///  Executes editor command on element specified or focused element.
        /// </summary>
        ///
        Task<BoolValue> ExecuteEditorCommand (EditorCommand request);
        ///
        /// <summary>
        ///  Verifies if the editor command is applicable on the specified or
        ///  focused element.
        /// </summary>
        ///
        Task<BoolValue> IsEditorCommandEnabled (EditorCommandName request);
        ///
        /// <summary>
        ///  Gets the plain text content of the selection in the Frame.
        /// </summary>
        ///
        Task<StringValue> GetSelectionAsText (FrameId request);
        ///
        /// <summary>
        ///  Gets the markup content of the selection in the Frame.
        /// </summary>
        ///
        Task<StringValue> GetSelectionAsMarkup (FrameId request);
        ///
        /// <summary>
        ///  Check if there is a selection in the Frame.
        /// </summary>
        ///
        Task<BoolValue> HasSelection (FrameId request);
        ///
        /// <summary>
        ///  Creates a proxy object with the given type.
        ///
        ///  <p>Updates or method invocations of the proxy object will be delivered
        ///  via the corresponding
        /// </summary>
        ///
        Task<JsObjectProxyId> CreateJsProxyObject (CreateJsProxyObjectRequest request);
        ///
        /// <summary>
        ///  Gets the corresponding point in the root view's location system.
        /// </summary>
        ///
        Task<Point> TransformFramePointToRootViewPoint (PointInFrame request);
        ///
        /// <summary>
        ///  Gets the corresponding point in this frame's location system.
        /// </summary>
        ///
        Task<Point> TransformRootPointToFramePoint (Location request);
        ///
        /// <summary>
        ///  A spell check for the element has finished.
        ///
        ///  <p>If you define the {@code window.webkitSpeechRecognitionSettings}
        ///  property with the {@code spellCheckListener} JavaScript function, then
        ///  this function will be called after the spell check for
        ///  either focused element or element by location has completed.
        /// </summary>
        ///
        IRpcEvent<SpellCheckCompleted> WhenSpellCheckCompleted {
            get;
        }
        IRpcCallback<FrameId, InjectCss.Types.Request, InjectCss.Types.Response>
            OnInjectCss {
            get;
        }
        IRpcCallback<FrameId, InjectJs.Types.Request, InjectJs.Types.Response>
            OnInjectJs {
            get;
        }
        ///
        /// <summary>
        ///  Checks whether access to the specified Java Script member is possible.
        /// </summary>
        ///
        IRpcCallback<FrameId, CanAccessMember.Types.Request,
                     CanAccessMember.Types.Response> OnCanAccessMember {
            get;
        }
        ///
        /// <summary>
        ///  Returns the JavaScript type (e.g. number, string) of an object
        /// </summary>
        ///
        IRpcCallback<FrameId, GetObjectType.Types.Request,
                     GetObjectType.Types.Response> OnGetObjectType {
            get;
        }
        ///
        /// <summary>
        ///  Invokes a method on the corresponding object and returns the result.
        /// </summary>
        ///
        IRpcCallback<FrameId, InvokeMethod.Types.Request,
                     InvokeMethod.Types.Response> OnInvokeMethod {
            get;
        }
        ///
        /// <summary>
        ///  Reads the value of a field of an object.
        /// </summary>
        ///
        IRpcCallback<FrameId, ReadField.Types.Request,
                     ReadField.Types.Response> OnReadField {
            get;
        }
        ///
        /// <summary>
        ///  Updates the value of a field of an object.
        /// </summary>
        ///
        IRpcCallback<FrameId, UpdateField.Types.Request,
                     UpdateField.Types.Response> OnUpdateField {
            get;
        }
        ///
        /// <summary>
        ///  Enumerates the members of an object.
        /// </summary>
        ///
        IRpcCallback<FrameId, EnumerateMembers.Types.Request,
                     EnumerateMembers.Types.Response> OnEnumerateMembers {
            get;
        }
        ///
        /// <summary>
        ///  A load of the frame has finished.
        /// </summary>
        ///
        IRpcCallback<FrameId, FinishFrameLoad.Types.Request,
                     FinishFrameLoad.Types.Response> OnFinishFrameLoad {
            get;
        }
        ///
        /// <summary>
        ///  A switch of the `v8::Context`s has been requested.
        /// </summary>
        ///
        IRpcCallback<FrameId, SwitchPageContexts.Types.Request,
                     SwitchPageContexts.Types.Response> OnSwitchPageContexts {
            get;
        }
    }
}
