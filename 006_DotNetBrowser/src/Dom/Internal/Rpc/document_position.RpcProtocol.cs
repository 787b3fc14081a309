/*
 * Decodes an embedded serialized protobuf file descriptor once and exposes it, with
 * DocumentPosition registered as its only enum type. It also declares a document callbacks stub
 * that holds a settable implementation and whose command binding does nothing.
 */
namespace DotNetBrowser.Dom.Internal.Rpc {
	using System;
	using DotNetBrowser.Internals.Ipc;
	using Google.Protobuf.Reflection;
	using Google.Protobuf.WellKnownTypes;
	using DotNetBrowser;
	using Google.Protobuf;

	#region Reflection
	internal static class DocumentPositionReflection {

		#region Descriptor
		/// <summary>
		/// The static constructor runs before the first read of this property, so a caller sees the
		/// built descriptor unless initialization threw.
		/// </summary>
		public static FileDescriptor Descriptor {
			get { return descriptor; }
		}
		private static FileDescriptor descriptor;

		static DocumentPositionReflection() {
			// A malformed Base64 string would throw FormatException inside the type initializer,
			// and every later access to the class would then fail with
			// TypeInitializationException.
			byte[] descriptorData = global::System.Convert.FromBase64String(
					string.Concat(
						"Chtkb20vZG9jdW1lbnRfcG9zaXRpb24ucHJvdG8SB3JwYy5kb20q+AEKEERv",
						"Y3VtZW50UG9zaXRpb24SIQodRE9DVU1FTlRfUE9TSVRJT05fVU5TUEVDSUZJ",
						"RUQQABIQCgxESVNDT05ORUNURUQQARINCglQUkVDRURJTkcQAhINCglGT0xM",
						"T1dJTkcQBBIMCghDT05UQUlOUxAIEhAKDENPTlRBSU5FRF9CWRAQEhsKF0lN",
						"UExFTUVOVEFUSU9OX1NQRUNJRklDECAaVIrjGipjb20udGVhbWRldi5qeGJy",
						"b3dzZXIuZG9tLkRvY3VtZW50UG9zaXRpb26S4xoiRG90TmV0QnJvd3Nlci5E",
						"b20uRG9jdW1lbnRQb3NpdGlvbkKFAQomY29tLnRlYW1kZXYuanhicm93c2Vy",
						"LmRvbS5pbnRlcm5hbC5ycGNCFURvY3VtZW50UG9zaXRpb25Qcm90b6oCHkRv",
						"dE5ldEJyb3dzZXIuRG9tLkludGVybmFsLlJwY5IDCQgCwj4EEAMYAJLkGhVE",
						"b2N1bWVudFBvc2l0aW9uUHJvdG9iCGVkaXRpb25zcOkHeiJnb29nbGUvcHJv",
						"dG9idWYvY3BwX2ZlYXR1cmVzLnByb3RvehFycGMvb3B0aW9ucy5wcm90bw=="));
			// The empty dependency array links no other file descriptors, and the two nulls
			// register no extensions and no message types.
			descriptor = FileDescriptor.FromGeneratedCode(descriptorData,
				new FileDescriptor[] { },
				new GeneratedClrTypeInfo(new global::System.Type[] { typeof(global::DotNetBrowser.Dom.Internal.Rpc.DocumentPosition) }, null, null));
		}

		#endregion Descriptor
	}
	#endregion Reflection
}

#region Stubs
namespace DotNetBrowser.Dom.Internal.Rpc {

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
	internal class DocumentCallbacks
		: IDocumentCallbacks, IRpcCallbacksStub<IDocumentCommands, IDocumentCallbacks>, IRpcCallbacks<IDocumentCallbacks> {
		/// <summary>
		/// Gets or sets actual implementation.
		/// </summary>
		public IDocumentCallbacks Implementation { get; set; }
		/// <summary>
		/// Bind keeps no reference to the commands.
		/// </summary>
		public void Bind(IDocumentCommands commands) {
		}

		/// <summary>
		/// Implementation stays null until a caller assigns it.
		/// </summary>
		public DocumentCallbacks() {
		}

}}

#endregion
