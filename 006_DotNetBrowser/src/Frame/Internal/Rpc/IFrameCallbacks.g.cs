using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using DotNetBrowser.Internal.Rpc;

using Google.Protobuf;
using DotNetBrowser.Logging;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using DotNetBrowser.Internal.Rpc;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;
namespace DotNetBrowser.Frame.Internal.Rpc {
    [System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IFrameCallbacks {
        ///
        /// <summary>
        ///  A spell check for the element has finished.
        /// </summary>
        ///
     void WhenSpellCheckCompleted(
        SpellCheckCompleted request);

        InjectCss.Types.Response OnInjectCss(
            InjectCss.Types.Request request);

        InjectJs.Types.Response OnInjectJs(
            InjectJs.Types.Request request);
        ///
        /// <summary>
        ///  Checks whether access to the specified Java Script member is possible.
        /// </summary>
        ///
        CanAccessMember.Types.Response OnCanAccessMember(
                CanAccessMember.Types.Request request);
        ///
        /// <summary>
        ///  Returns the JavaScript type (e.g. number, string) of an object
        /// </summary>
        ///
        GetObjectType.Types.Response OnGetObjectType(
                GetObjectType.Types.Request request);
        ///
        /// <summary>
        ///  Invokes a method on the corresponding object and returns the result.
        /// </summary>
        ///
        InvokeMethod.Types.Response OnInvokeMethod(
                InvokeMethod.Types.Request request);
        ///
        /// <summary>
        ///  Reads the value of a field of an object.
        /// </summary>
        ///
        ReadField.Types.Response OnReadField(
                ReadField.Types.Request request);
        ///
        /// <summary>
        ///  Updates the value of a field of an object.
        /// </summary>
        ///
        UpdateField.Types.Response OnUpdateField(
                UpdateField.Types.Request request);
        ///
        /// <summary>
        ///  Enumerates the members of an object.
        /// </summary>
        ///
        EnumerateMembers.Types.Response OnEnumerateMembers(
                EnumerateMembers.Types.Request request);
        ///
        /// <summary>
        ///  A load of the frame has finished.
        /// </summary>
        ///
        FinishFrameLoad.Types.Response OnFinishFrameLoad(
                FinishFrameLoad.Types.Request request);
        ///
        /// <summary>
        ///  A switch of the `v8::Context`s has been requested.
        /// </summary>
        ///
        SwitchPageContexts.Types.Response OnSwitchPageContexts(
                SwitchPageContexts.Types.Request request);
    }
}
