/*
 * Builds, once, the protobuf FileDescriptor for the InterceptRequest message and its nested
 * Request and Response types, and exposes it through Descriptor. The static constructor decodes
 * the base64 text into descriptor bytes. FromGeneratedCode then links those bytes to the Empty,
 * network and identifier descriptors they depend on, and to the CLR types and parsers that read
 * and write each message. Reading those dependency descriptors here forces their own static
 * constructors to run first.
 */
using Google.Protobuf.Reflection;

namespace DotNetBrowser.Net.Internal.Rpc {

    internal static class RequestInterceptorReflection {
        private static FileDescriptor descriptor;

        public static FileDescriptor Descriptor =>
            descriptor;

        /// <summary>
        /// Runs once per process, on first access to the class, so Descriptor is set before its
        /// first read.
        /// </summary>
        static RequestInterceptorReflection() {
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                  "Ch1uZXQvcmVxdWVzdF9pbnRlcmNlcHRvci5wcm90bxIHcnBjLm5ldBobZ29v",
                  "Z2xlL3Byb3RvYnVmL2VtcHR5LnByb3RvGhVycGMvbmV0L25ldHdvcmsucHJv",
                  "dG8aFXJwYy9pZGVudGlmaWVycy5wcm90byKABAoQSW50ZXJjZXB0UmVxdWVz",
                  "dBIaCgZ0YXJnZXQYASABKAsyCi5Qcm9maWxlSWQSEwoJc3Vic2NyaWJlGAIg",
                  "ASgISAASNAoHcmVxdWVzdBgDIAEoCzIhLnJwYy5uZXQuSW50ZXJjZXB0UmVx",
                  "dWVzdC5SZXF1ZXN0SAASNgoIcmVzcG9uc2UYBCABKAsyIi5ycGMubmV0Lklu",
                  "dGVyY2VwdFJlcXVlc3QuUmVzcG9uc2VIABqHAQoHUmVxdWVzdBIoCgt1cmxf",
                  "cmVxdWVzdBgBIAEoCzITLnJwYy5uZXQuVXJsUmVxdWVzdBIoCgt1cGxvYWRf",
                  "ZGF0YRgCIAEoCzITLnJwYy5uZXQuVXBsb2FkRGF0YRIoCgtodHRwX2hlYWRl",
                  "chgDIAMoCzITLnJwYy5uZXQuSHR0cEhlYWRlchq5AQoIUmVzcG9uc2USKgoO",
                  "aW50ZXJjZXB0X3dpdGgYASABKAsyEC5VcmxSZXF1ZXN0Sm9iSWRIABIqCghj",
                  "b250aW51ZRgCIAEoCzIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eUgAOkvy4hpH",
                  "Y29tLnRlYW1kZXYuanhicm93c2VyLm5ldC5jYWxsYmFjay5JbnRlcmNlcHRV",
                  "cmxSZXF1ZXN0Q2FsbGJhY2suUmVzcG9uc2VCCAoGYWN0aW9uQgcKBXN0YWdl",
                  "MmQKElJlcXVlc3RJbnRlcmNlcHRvchJOChJPbkludGVyY2VwdFJlcXVlc3QS",
                  "GS5ycGMubmV0LkludGVyY2VwdFJlcXVlc3QaGS5ycGMubmV0LkludGVyY2Vw",
                  "dFJlcXVlc3QoATABQokBCiZjb20udGVhbWRldi5qeGJyb3dzZXIubmV0Lmlu",
                  "dGVybmFsLnJwY0IXUmVxdWVzdEludGVyY2VwdG9yUHJvdG+qAh5Eb3ROZXRC",
                  "cm93c2VyLk5ldC5JbnRlcm5hbC5ScGOSAwkIAsI+BBADGACS5BoXUmVxdWVz",
                  "dEludGVyY2VwdG9yUHJvdG9iCGVkaXRpb25zcOkHeiJnb29nbGUvcHJvdG9i",
                  "dWYvY3BwX2ZlYXR1cmVzLnByb3RvehFycGMvb3B0aW9ucy5wcm90bw=="));
            // The library checks these descriptors against the imports recorded in the bytes, in
            // the same order. Adding or reordering an import therefore means changing this array
            // to match.
            descriptor = FileDescriptor.FromGeneratedCode(descriptorData,
                 new FileDescriptor[] {
                     global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor,
                     global::DotNetBrowser.Net.Internal.Rpc.NetworkReflection.Descriptor,
                     global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor,
                 },
                 new GeneratedClrTypeInfo(
                     null, null,
                     new[] {
                         new GeneratedClrTypeInfo(
                            typeof(InterceptRequest), InterceptRequest.Parser,
                            new[] {"Target", "Subscribe", "Request", "Response"},
                            new[] {"Stage"}, null, null,
                            new[] {
                                new GeneratedClrTypeInfo(
                                   typeof(InterceptRequest.Types.Request),
                                   InterceptRequest.Types.Request.Parser,
                                   new[] {"UrlRequest", "UploadData", "HttpHeader"}, null, null, null, null
                                 ),
                                new GeneratedClrTypeInfo(
                                     typeof(InterceptRequest.Types.Response),
                                     InterceptRequest.Types.Response.Parser,
                                     new[] {"InterceptWith", "Continue"},
                                     new[] {"Action"}, null, null, null
                                ),
                            }
                        ),
                    }));
        }
    }
}
