/*
 * Builds, once per process, the protobuf reflection descriptor for the screens RPC messages so
 * that Screen, MediaScreenList and ScreenCastOptions can be described and parsed at run time. The
 * static constructor runs before Descriptor is first read, so callers never see it unset.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Cast.Internal.Rpc
{
    internal static class ScreensReflection
    {
        private static FileDescriptor descriptor;

        public static FileDescriptor Descriptor
        {
            get { return descriptor; }
        }

        static ScreensReflection()
        {
            // The descriptor arrives as serialized bytes split into Base64 chunks, and the chunks
            // must stay in this order for decoding to yield the same bytes.
            byte[] descriptorData = Convert.FromBase64String(string.Concat(
                "ChJjYXN0L3NjcmVlbnMucHJvdG8SA3JwYxobZ29vZ2xlL3Byb3RvYnVmL2Vt",
                "cHR5LnByb3RvIkkKBlNjcmVlbhIKCgJpZBgBIAEoBRIMCgRuYW1lGAIgASgJ",
                "OiXy4hohY29tLnRlYW1kZXYuanhicm93c2VyLmNhc3QuU2NyZWVuIi4KD01l",
                "ZGlhU2NyZWVuTGlzdBIbCgZzY3JlZW4YASADKAsyCy5ycGMuU2NyZWVuImwK",
                "EVNjcmVlbkNhc3RPcHRpb25zEhEKCXNjcmVlbl9pZBgBIAEoBRISCgp3aXRo",
                "X2F1ZGlvGAIgASgIOjDy4hosY29tLnRlYW1kZXYuanhicm93c2VyLmNhc3Qu",
                "U2NyZWVuQ2FzdE9wdGlvbnMySwoHU2NyZWVucxJAChBHZXRTY3JlZW5Tb3Vy",
                "Y2VzEhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5GhQucnBjLk1lZGlhU2NyZWVu",
                "TGlzdEJzCidjb20udGVhbWRldi5qeGJyb3dzZXIuY2FzdC5pbnRlcm5hbC5y",
                "cGNCC1NjcmVlblByb3RvqgIfRG90TmV0QnJvd3Nlci5DYXN0LkludGVybmFs",
                "LlJwY5IDCQgCwj4EEAMYAJLkGgtTY3JlZW5Qcm90b2IIZWRpdGlvbnNw6Qd6",
                "Imdvb2dsZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJwYy9vcHRp",
                "b25zLnByb3Rv"));

            // Empty's descriptor is passed as the one file this descriptor depends on. Each
            // GeneratedClrTypeInfo pairs a CLR type and its parser with the property names that
            // FromGeneratedCode matches to that message's fields.
            descriptor = FileDescriptor.FromGeneratedCode(
                descriptorData,
                new FileDescriptor[] { EmptyReflection.Descriptor },
                new GeneratedClrTypeInfo(null, null, new GeneratedClrTypeInfo[]
                {
                    new GeneratedClrTypeInfo(typeof(Screen), Screen.Parser,
                        new[] { "Id", "Name" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(MediaScreenList), MediaScreenList.Parser,
                        new[] { "Screen" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(ScreenCastOptions), ScreenCastOptions.Parser,
                        new[] { "ScreenId", "WithAudio" }, null, null, null, null)
                }));
        }
    }
}
