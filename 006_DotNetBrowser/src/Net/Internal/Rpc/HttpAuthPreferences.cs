using System.CodeDom.Compiler;
using System.Diagnostics;
using DotNetBrowser.Internals.Ipc;
using Google.Protobuf.Reflection;

namespace DotNetBrowser.Net.Internal.Rpc
{
    internal static class HttpAuthPreferencesReflection
    {
        private static Google.Protobuf.Reflection.FileDescriptor descriptor;

        public static Google.Protobuf.Reflection.FileDescriptor Descriptor => descriptor;

        static HttpAuthPreferencesReflection()
        {
            var data = System.Convert.FromBase64String(
                string.Concat("Ch9uZXQvaHR0cF9hdXRoX3ByZWZlcmVuY2VzLnByb3RvEgdycGMubmV0Ghtn",
                              "b29nbGUvcHJvdG9idWYvZW1wdHkucHJvdG8aHmdvb2dsZS9wcm90b2J1Zi93",
                              "cmFwcGVycy5wcm90bzLJAgoTSHR0cEF1dGhQcmVmZXJlbmNlcxJKChJTZXRT",
                              "ZXJ2ZXJXaGl0ZWxpc3QSHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUa",
                              "Fi5nb29nbGUucHJvdG9idWYuRW1wdHkSSgoSR2V0U2VydmVyV2hpdGVsaXN0",
                              "EhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5GhwuZ29vZ2xlLnByb3RvYnVmLlN0",
                              "cmluZ1ZhbHVlEkwKFFNldERlbGVnYXRlV2hpdGVsaXN0EhwuZ29vZ2xlLnBy",
                              "b3RvYnVmLlN0cmluZ1ZhbHVlGhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5EkwK",
                              "FEdldERlbGVnYXRlV2hpdGVsaXN0EhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5",
                              "GhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlQosBCiZjb20udGVhbWRl",
                              "di5qeGJyb3dzZXIubmV0LmludGVybmFsLnJwY0IYSHR0cEF1dGhQcmVmZXJl",
                              "bmNlc1Byb3RvqgIeRG90TmV0QnJvd3Nlci5OZXQuSW50ZXJuYWwuUnBjkgMJ",
                              "CALCPgQQAxgAkuQaGEh0dHBBdXRoUHJlZmVyZW5jZXNQcm90b2IIZWRpdGlv",
                              "bnNw6Qd6Imdvb2dsZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJw",
                              "Yy9vcHRpb25zLnByb3Rv"));
            descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(data,
                new Google.Protobuf.Reflection.FileDescriptor[] {
                    Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor,
                    Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor,}, 
                new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, null, null));
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal class HttpAuthPreferencesCallbacks: IHttpAuthPreferencesCallbacks,
        IRpcCallbacksStub<IHttpAuthPreferencesCommands, IHttpAuthPreferencesCallbacks>,
        IRpcCallbacks<IHttpAuthPreferencesCallbacks>
    {
        public IHttpAuthPreferencesCallbacks Implementation { set; get; }

        public void Bind(IHttpAuthPreferencesCommands commands) {
        }
    }
}
