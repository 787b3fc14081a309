/*
 * Builds the protobuf FileDescriptor for the spellcheck dictionary messages and exposes it through
 * Descriptor. The static constructor runs once, before the first use of the class. It decodes an
 * embedded base64 blob into serialized descriptor bytes. It then hands those bytes to
 * FromGeneratedCode together with the identifier and wrapper descriptors it depends on. It also
 * passes a table that binds the SanitationErrorReason enum and six message classes to their CLR
 * types, parsers and property names.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Spellcheck.Internal.Rpc {

  /// <summary>Holder for reflection information generated from spellcheck/spellcheck_dictionary.proto</summary>
  internal static partial class SpellcheckDictionaryReflection {
    #region Descriptor

    /// <summary>
    /// Assigned only by the static constructor, so any reader going through Descriptor sees it
    /// already built.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Needs no locking, because the runtime finishes the static constructor before any thread can
    /// read this getter.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// If decoding or building throws here, the runtime wraps the error in a
    /// TypeInitializationException, and the class stays unusable for the rest of the process.
    /// </summary>
    static SpellcheckDictionaryReflection() {
      // The literals are concatenated first and decoded as one base64 string, so a piece may end
      // in the middle of a byte group without breaking the decode.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiZzcGVsbGNoZWNrL3NwZWxsY2hlY2tfZGljdGlvbmFyeS5wcm90bxIDcnBj",
            "GhVycGMvaWRlbnRpZmllcnMucHJvdG8aHmdvb2dsZS9wcm90b2J1Zi93cmFw",
            "cGVycy5wcm90byIZCghXb3JkTGlzdBINCgV3b3JkcxgBIAMoCSJACg9BZGRX",
            "b3Jkc1JlcXVlc3QSHgoKcHJvZmlsZV9pZBgBIAEoCzIKLlByb2ZpbGVJZBIN",
            "CgV3b3JkcxgCIAMoCSI7ChNTYW5pdGF0aW9uRXJyb3JMaXN0EiQKBmVycm9y",
            "cxgBIAMoCzIULnJwYy5TYW5pdGF0aW9uRXJyb3IigQEKD1Nhbml0YXRpb25F",
            "cnJvchIMCgR3b3JkGAEgASgJEioKBnJlYXNvbhgCIAEoDjIaLnJwYy5TYW5p",
            "dGF0aW9uRXJyb3JSZWFzb246NPLiGjBjb20udGVhbWRldi5qeGJyb3dzZXIu",
            "c3BlbGxjaGVjay5TYW5pdGF0aW9uRXJyb3IiQwoSUmVtb3ZlV29yZHNSZXF1",
            "ZXN0Eh4KCnByb2ZpbGVfaWQYASABKAsyCi5Qcm9maWxlSWQSDQoFd29yZHMY",
            "AiADKAkiXAoOSGFzV29yZFJlcXVlc3QSHgoKcHJvZmlsZV9pZBgBIAEoCzIK",
            "LlByb2ZpbGVJZBIqCgR3b3JkGAIgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0",
            "cmluZ1ZhbHVlKp4BChVTYW5pdGF0aW9uRXJyb3JSZWFzb24SIAocU0FOSVRB",
            "VElPTl9FUlJPUl9VTlNQRUNJRklFRBAAEg0KCURVUExJQ0FURRABEgsKB0lO",
            "VkFMSUQQAhILCgdNSVNTSU5HEAMaOorjGjZjb20udGVhbWRldi5qeGJyb3dz",
            "ZXIuc3BlbGxjaGVjay5TYW5pdGF0aW9uRXJyb3JSZWFzb24y9wEKFFNwZWxs",
            "Q2hlY2tEaWN0aW9uYXJ5EjoKCEFkZFdvcmRzEhQucnBjLkFkZFdvcmRzUmVx",
            "dWVzdBoYLnJwYy5TYW5pdGF0aW9uRXJyb3JMaXN0EkAKC1JlbW92ZVdvcmRz",
            "EhcucnBjLlJlbW92ZVdvcmRzUmVxdWVzdBoYLnJwYy5TYW5pdGF0aW9uRXJy",
            "b3JMaXN0EjoKB0hhc1dvcmQSEy5ycGMuSGFzV29yZFJlcXVlc3QaGi5nb29n",
            "bGUucHJvdG9idWYuQm9vbFZhbHVlEiUKCEdldFdvcmRzEgouUHJvZmlsZUlk",
            "Gg0ucnBjLldvcmRMaXN0QpsBCi1jb20udGVhbWRldi5qeGJyb3dzZXIuc3Bl",
            "bGxjaGVjay5pbnRlcm5hbC5ycGNCGVNwZWxsQ2hlY2tEaWN0aW9uYXJ5UHJv",
            "dG+qAiVEb3ROZXRCcm93c2VyLlNwZWxsY2hlY2suSW50ZXJuYWwuUnBjkgMJ",
            "CALCPgQQAxgAkuQaGVNwZWxsQ2hlY2tEaWN0aW9uYXJ5UHJvdG9iCGVkaXRp",
            "b25zcOkHeiJnb29nbGUvcHJvdG9idWYvY3BwX2ZlYXR1cmVzLnByb3RvehFy",
            "cGMvb3B0aW9ucy5wcm90bw=="));
      // Reading IdentifiersReflection.Descriptor and WrappersReflection.Descriptor runs their
      // static constructors first, so the dependencies exist before this file is linked to them.
      // The entries in the type table are matched to the descriptor by position. The enum array,
      // then the message list in declaration order, and each property-name array follows field
      // order. For example, AddWordsRequest maps to "ProfileId" then "Words". The null slots mean
      // no oneofs, nested types or extensions are registered for these messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Spellcheck.Internal.Rpc.SanitationErrorReason), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Spellcheck.Internal.Rpc.WordList), global::DotNetBrowser.Spellcheck.Internal.Rpc.WordList.Parser, new[]{ "Words" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Spellcheck.Internal.Rpc.AddWordsRequest), global::DotNetBrowser.Spellcheck.Internal.Rpc.AddWordsRequest.Parser, new[]{ "ProfileId", "Words" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Spellcheck.Internal.Rpc.SanitationErrorList), global::DotNetBrowser.Spellcheck.Internal.Rpc.SanitationErrorList.Parser, new[]{ "Errors" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Spellcheck.Internal.Rpc.SanitationError), global::DotNetBrowser.Spellcheck.Internal.Rpc.SanitationError.Parser, new[]{ "Word", "Reason" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Spellcheck.Internal.Rpc.RemoveWordsRequest), global::DotNetBrowser.Spellcheck.Internal.Rpc.RemoveWordsRequest.Parser, new[]{ "ProfileId", "Words" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Spellcheck.Internal.Rpc.HasWordRequest), global::DotNetBrowser.Spellcheck.Internal.Rpc.HasWordRequest.Parser, new[]{ "ProfileId", "Word" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
