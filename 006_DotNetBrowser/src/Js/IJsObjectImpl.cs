/*
 * Adds an internal context, a closable flag and writing into an RPC JsValue to IJsObject.
 */
using DotNetBrowser.Js.Internal;

namespace DotNetBrowser.Js
{
    internal interface IJsObjectImpl : IJsObject, IAutoDisposable
    {
        new JsContext Context { get; }

        bool CanBeClosed { get; set; }

        void ToJsValue(Internal.Rpc.JsValue value);
    }
}
