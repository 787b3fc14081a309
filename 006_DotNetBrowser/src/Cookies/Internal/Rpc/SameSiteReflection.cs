/*
 * Exposes the protobuf file descriptor for the same-site schema. The static constructor builds it
 * once from embedded serialized descriptor bytes. It is built with no dependency descriptors and
 * registers the SameSite enum as its only generated CLR type, with no message types.
 */
using Google.Protobuf.Reflection;

namespace DotNetBrowser.Cookies.Internal.Rpc
{
    /// <summary>
    /// Holder for reflection information generated from cookie/same_site.proto
    /// </summary>
    internal static class SameSiteReflection
    {
        #region Descriptor

        /// <summary>
        /// This is assigned only by the static constructor, so Descriptor is set before any access.
        /// </summary>
        private static FileDescriptor descriptor;

        /// <summary>File descriptor for cookie/same_site.proto</summary>
        public static FileDescriptor Descriptor => descriptor;

        #endregion

        #region Static constructor

        static SameSiteReflection()
        {
            // The pieces are joined into one Base64 string and decoded. A malformed string would
            // throw here, and the type's first use would then fail with
            // TypeInitializationException.
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                      "ChZjb29raWUvc2FtZV9zaXRlLnByb3RvEgNycGMqmwEKCFNhbWVTaXRlEhkK",
                      "FVNBTUVfU0lURV9VTlNQRUNJRklFRBAAEg8KC1NUUklDVF9NT0RFEAESDAoI",
                      "TEFYX01PREUQAhIICgROT05FEAMaS4rjGiVjb20udGVhbWRldi5qeGJyb3dz",
                      "ZXIuY29va2llLlNhbWVTaXRl" + "kuMaHkRvdE5ldEJyb3dzZXIuQ29va2llcy5T",
                      "YW1lU2l0ZUJ8Ciljb20udGVhbWRldi5qeGJyb3dzZXIuY29va2llLmludGVy",
                      "bmFsLnJwY0INU2FtZVNpdGVQcm90b6oCIkRvdE5ldEJyb3dzZXIuQ29va2ll",
                      "cy5JbnRlcm5hbC5ScGOSAwkIAsI+BBADGACS5BoNU2FtZVNpdGVQcm90b2II",
                      "ZWRpdGlvbnNw6Qd6Imdvb2dsZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJv",
                      "dG96EXJwYy9vcHRpb25zLnByb3Rv"));

            // The empty dependency array means this descriptor resolves without any other file
            // descriptors.
            descriptor = FileDescriptor.FromGeneratedCode(
                descriptorData,
                new FileDescriptor[] {},
                new GeneratedClrTypeInfo(
                    new[] {typeof(global::DotNetBrowser.Cookies.Internal.Rpc.SameSite), }, null, null));
        }

        #endregion
    }
}
