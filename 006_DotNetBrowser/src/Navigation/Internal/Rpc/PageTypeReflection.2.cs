/*
 * Builds and exposes the protobuf file descriptor for the page type schema, tying the PageType
 * enum to Google.Protobuf reflection. The static constructor decodes an embedded Base64 descriptor
 * once, before the first access to Descriptor, and stores the result in a private field.
 */
using Google.Protobuf.Reflection;
using System;

namespace DotNetBrowser.Navigation.Internal.Rpc
{
    /// <summary>Holder for reflection information generated from browser/page_type.proto</summary>
    internal static class PageTypeReflection
    {
        #region Descriptor
        /// <summary>
        /// Assigned only in the static constructor, so Descriptor returns it without further work.
        /// </summary>
        private static FileDescriptor descriptor;

        /// <summary>File descriptor for browser/page_type.proto</summary>
        public static FileDescriptor Descriptor
        {
            get { return descriptor; }
        }

        static PageTypeReflection()
        {
            // A malformed string would make FromBase64String throw, so type initialization would
            // fail.
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                    "Chdicm93c2VyL3BhZ2VfdHlwZS5wcm90bxIDcnBjKqUBCghQYWdlVHlwZRIZ",
                    "ChVQQUdFX1RZUEVfVU5TUEVDSUZJRUQQABIKCgZOT1JNQUwQARIeCg9QQUdF",
                    "X1RZUEVfRVJST1IQAhoJmuMaBUVycm9yGlKK4xopY29tLnRlYW1kZXYuanhi",
                    "cm93c2VyLm5hdmlnYXRpb24uUGFnZVR5cGWS4xohRG90TmV0QnJvd3Nlci5O",
                    "YXZpZ2F0aW9uLlBhZ2VUeXBlQoMBCi1jb20udGVhbWRldi5qeGJyb3dzZXIu",
                    "bmF2aWdhdGlvbi5pbnRlcm5hbC5ycGNCDVBhZ2VUeXBlUHJvdG+qAiVEb3RO",
                    "ZXRCcm93c2VyLk5hdmlnYXRpb24uSW50ZXJuYWwuUnBjkgMJCALCPgQQAxgA",
                    "kuQaDVBhZ2VUeXBlUHJvdG9iCGVkaXRpb25zcOkHeiJnb29nbGUvcHJvdG9i",
                    "dWYvY3BwX2ZlYXR1cmVzLnByb3RvehFycGMvb3B0aW9ucy5wcm90bw=="));
            // No file dependencies are passed, and PageType is listed as the only enum type; the
            // other two type-info arguments are null.
            descriptor = FileDescriptor.FromGeneratedCode(descriptorData,
                new FileDescriptor[] { },
                new GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Navigation.Internal.Rpc.PageType), }, null, null));
        }
        #endregion
    }
}
