/*
 * Shared JsError instances with fixed messages for a missing method, refused access and an unknown
 * .NET object.
 */
using JsRpc = DotNetBrowser.Js.Internal.Rpc;

namespace DotNetBrowser.Js {
    internal static class JsErrors {
        public static JsRpc.JsError NoSuchMethod = new JsRpc.JsError {Message = "No such method"};
        public static JsRpc.JsError AccessDenied = new JsRpc.JsError {Message = "Access denied"};
        public static JsRpc.JsError NoSuchObject = new JsRpc.JsError {Message = "No such .NET object"};
    }
}
