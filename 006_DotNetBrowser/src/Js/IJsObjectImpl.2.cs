/*
 * Internal JavaScript object tied to a JsContext. It can be converted into a wire JsValue and
 * carries a flag for whether it can be closed.
 */
using DotNetBrowser.Js.Internal.Rpc;

namespace DotNetBrowser.Js
{
    internal interface IJsObjectImpl : IJsObject, IAutoDisposable
    {
        bool CanBeClosed { get; set; }
        JsContext Context { get; }
        void ToJsValue(JsValue value);
    }
}
