#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Ui.Internal.Rpc {

  /// <summary>Holder for reflection information generated from ui/ui_event.proto</summary>
  internal static class UiEventReflection {
    #region Descriptor
    /// <summary>
    /// Holds the built descriptor and is written only by the static constructor. The C# runtime
    /// runs that constructor before any static member of this class is first used, so no caller
    /// reading Descriptor can see this field still null.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    /// <summary>
    /// Read-only entry point to the descriptor. A reflection class whose file depends on this one
    /// links to it by reading this property, in the same way the constructor below reads
    /// KeyCodeReflection.Descriptor and the other dependency descriptors.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached instance with no lock or null check. The runtime runs type
      // initialization once and makes other threads wait for it. If the constructor throws, for
      // example on malformed base64 or a descriptor mismatch, every access here rethrows as
      // TypeInitializationException rather than returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Runs once per application domain, in a fixed order. It first decodes the bytes, then reads
    /// each dependency's Descriptor, which runs those classes' own static constructors if they have
    /// not run yet. Only then does it build this file's descriptor, because building needs the
    /// dependencies already resolved to find the message and enum types that this file's fields
    /// refer to.
    /// </summary>
    static UiEventReflection() {
      // The concatenated base64 chunks form one serialized file descriptor, which is opaque data
      // for FromGeneratedCode and never read as text. A single wrong character makes
      // FromBase64String throw a FormatException, which fails type initialization. The decoded
      // bytes must also agree with the type-info table below, or building fails or binds
      // properties to the wrong fields.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChF1aS91aV9ldmVudC5wcm90bxIDcnBjGhVycGMvdWkva2V5X2NvZGUucHJv",
            "dG8aGXJwYy91aS9rZXlfbG9jYXRpb24ucHJvdG8aGXJwYy91aS9tb3VzZV9i",
            "dXR0b24ucHJvdG8aGHJwYy91aS9zY3JvbGxfdHlwZS5wcm90bxoXcnBjL3Vp",
            "L3RvdWNoX3R5cGUucHJvdG8aFXJwYy91aS9nZW9tZXRyeS5wcm90bxobZ29v",
            "Z2xlL3Byb3RvYnVmL2VtcHR5LnByb3RvIqABCgxLZXlNb2RpZmllcnMSEAoI",
            "YWx0X2Rvd24YASABKAgSFgoOYWx0X2dyYXBoX2Rvd24YAiABKAgSEgoKc2hp",
            "ZnRfZG93bhgDIAEoCBIUCgxjb250cm9sX2Rvd24YBCABKAgSEQoJbWV0YV9k",
            "b3duGAUgASgIOiny4holY29tLnRlYW1kZXYuanhicm93c2VyLnVpLktleU1v",
            "ZGlmaWVycyLMAQoOTW91c2VNb2RpZmllcnMSGwoTcHJpbWFyeV9idXR0b25f",
            "ZG93bhgBIAEoCBIaChJtaWRkbGVfYnV0dG9uX2Rvd24YAiABKAgSHQoVc2Vj",
            "b25kYXJ5X2J1dHRvbl9kb3duGAMgASgIEhgKEGJhY2tfYnV0dG9uX2Rvd24Y",
            "BSABKAgSGwoTZm9yd2FyZF9idXR0b25fZG93bhgEIAEoCDor8uIaJ2NvbS50",
            "ZWFtZGV2Lmp4YnJvd3Nlci51aS5Nb3VzZU1vZGlmaWVycyKWAQoRTmF0aXZl",
            "TWFjS2V5RXZlbnQSEgoKZXZlbnRfdHlwZRgBIAEoBBIRCgltb2RpZmllcnMY",
            "AiABKAQSEQoJaXNfcmVwZWF0GAMgASgIEhAKCGtleV9jb2RlGAQgASgNEg0K",
            "BWNoYXJzGAUgASgJEiAKGGNoYXJzX2lnbm9yaW5nX21vZGlmaWVycxgGIAEo",
            "CToE+OIaASJcChNOYXRpdmVMaW51eEtleUV2ZW50EgwKBHR5cGUYASABKAUS",
            "EQoJbW9kaWZpZXJzGAIgASgFEhAKCGtleV9jb2RlGAMgASgFEgwKBHRpbWUY",
            "BCABKAQ6BPjiGgEiXwoVTmF0aXZlV2luZG93c0tleUV2ZW50EgwKBHR5cGUY",
            "ASABKAUSDwoHd19wYXJhbRgCIAEoAxIPCgdsX3BhcmFtGAMgASgDEhAKCGtl",
            "eV9jaGFyGAQgASgDOgT44hoBIqABCg5OYXRpdmVLZXlFdmVudBIpCgdtYWNf",
            "a2V5GAEgASgLMhYucnBjLk5hdGl2ZU1hY0tleUV2ZW50SAASLQoJbGludXhf",
            "a2V5GAIgASgLMhgucnBjLk5hdGl2ZUxpbnV4S2V5RXZlbnRIABItCgd3aW5f",
            "a2V5GAMgASgLMhoucnBjLk5hdGl2ZVdpbmRvd3NLZXlFdmVudEgAQgUKA2tl",
            "eSJnChBOYXRpdmVNb3VzZUV2ZW50Ei8KCXdpbl9tb3VzZRgBIAEoCzIcLnJw",
            "Yy5OYXRpdmVXaW5kb3dzTW91c2VFdmVudBIcCghsb2NhdGlvbhgCIAEoCzIK",
            "LnJwYy5Qb2ludDoE+OIaASI+ChdOYXRpdmVXaW5kb3dzTW91c2VFdmVudBIM",
            "CgR0eXBlGAEgASgFEg8KB3dfcGFyYW0YAiABKAM6BPjiGgEidwoXTmF0aXZl",
            "V2luZG93c1RvdWNoRXZlbnQSHAoEdHlwZRgBIAEoDjIOLnJwYy5Ub3VjaFR5",
            "cGUSEgoKcG9pbnRlcl9pZBgDIAEoBRIkCgt0b3VjaF9wb2ludBgEIAEoCzIP",
            "LnJwYy5Ub3VjaFBvaW50OgT44hoBIsMBCgpLZXlQcmVzc2VkEh4KCGtleV9j",
            "b2RlGAEgASgOMgwucnBjLktleUNvZGUSKAoNa2V5X21vZGlmaWVycxgCIAEo",
            "CzIRLnJwYy5LZXlNb2RpZmllcnMSJgoMa2V5X2xvY2F0aW9uGAMgASgOMhAu",
            "cnBjLktleUxvY2F0aW9uEhAKCGtleV9jaGFyGAQgASgJOjHy4hopY29tLnRl",
            "YW1kZXYuanhicm93c2VyLnVpLmV2ZW50LktleVByZXNzZWT44hoBIrMBCgtL",
            "ZXlSZWxlYXNlZBIeCghrZXlfY29kZRgBIAEoDjIMLnJwYy5LZXlDb2RlEigK",
            "DWtleV9tb2RpZmllcnMYAiABKAsyES5ycGMuS2V5TW9kaWZpZXJzEiYKDGtl",
            "eV9sb2NhdGlvbhgDIAEoDjIQLnJwYy5LZXlMb2NhdGlvbjoy8uIaKmNvbS50",
            "ZWFtZGV2Lmp4YnJvd3Nlci51aS5ldmVudC5LZXlSZWxlYXNlZPjiGgEivwEK",
            "CEtleVR5cGVkEh4KCGtleV9jb2RlGAEgASgOMgwucnBjLktleUNvZGUSKAoN",
            "a2V5X21vZGlmaWVycxgCIAEoCzIRLnJwYy5LZXlNb2RpZmllcnMSJgoMa2V5",
            "X2xvY2F0aW9uGAMgASgOMhAucnBjLktleUxvY2F0aW9uEhAKCGtleV9jaGFy",
            "GAQgASgJOi/y4honY29tLnRlYW1kZXYuanhicm93c2VyLnVpLmV2ZW50Lktl",
            "eVR5cGVk+OIaASKYAgoMTW91c2VQcmVzc2VkEiAKBmJ1dHRvbhgBIAEoDjIQ",
            "LnJwYy5Nb3VzZUJ1dHRvbhIoCg1rZXlfbW9kaWZpZXJzGAIgASgLMhEucnBj",
            "LktleU1vZGlmaWVycxIsCg9tb3VzZV9tb2RpZmllcnMYAyABKAsyEy5ycGMu",
            "TW91c2VNb2RpZmllcnMSHAoIbG9jYXRpb24YBCABKAsyCi5ycGMuUG9pbnQS",
            "JgoSbG9jYXRpb25fb25fc2NyZWVuGAUgASgLMgoucnBjLlBvaW50EhMKC2Ns",
            "aWNrX2NvdW50GAYgASgFOjPy4horY29tLnRlYW1kZXYuanhicm93c2VyLnVp",
            "LmV2ZW50Lk1vdXNlUHJlc3NlZPjiGgEimgIKDU1vdXNlUmVsZWFzZWQSIAoG",
            "YnV0dG9uGAEgASgOMhAucnBjLk1vdXNlQnV0dG9uEigKDWtleV9tb2RpZmll",
            "cnMYAiABKAsyES5ycGMuS2V5TW9kaWZpZXJzEiwKD21vdXNlX21vZGlmaWVy",
            "cxgDIAEoCzITLnJwYy5Nb3VzZU1vZGlmaWVycxIcCghsb2NhdGlvbhgEIAEo",
            "CzIKLnJwYy5Qb2ludBImChJsb2NhdGlvbl9vbl9zY3JlZW4YBSABKAsyCi5y",
            "cGMuUG9pbnQSEwoLY2xpY2tfY291bnQYBiABKAU6NPLiGixjb20udGVhbWRl",
            "di5qeGJyb3dzZXIudWkuZXZlbnQuTW91c2VSZWxlYXNlZPjiGgEi3QEKCk1v",
            "dXNlTW92ZWQSHAoIbG9jYXRpb24YASABKAsyCi5ycGMuUG9pbnQSJgoSbG9j",
            "YXRpb25fb25fc2NyZWVuGAIgASgLMgoucnBjLlBvaW50EigKDWtleV9tb2Rp",
            "ZmllcnMYAyABKAsyES5ycGMuS2V5TW9kaWZpZXJzEiwKD21vdXNlX21vZGlm",
            "aWVycxgEIAEoCzITLnJwYy5Nb3VzZU1vZGlmaWVyczox8uIaKWNvbS50ZWFt",
            "ZGV2Lmp4YnJvd3Nlci51aS5ldmVudC5Nb3VzZU1vdmVk+OIaASKDAgoMTW91",
            "c2VFbnRlcmVkEiAKBmJ1dHRvbhgBIAEoDjIQLnJwYy5Nb3VzZUJ1dHRvbhIo",
            "Cg1rZXlfbW9kaWZpZXJzGAIgASgLMhEucnBjLktleU1vZGlmaWVycxIsCg9t",
            "b3VzZV9tb2RpZmllcnMYAyABKAsyEy5ycGMuTW91c2VNb2RpZmllcnMSHAoI",
            "bG9jYXRpb24YBCABKAsyCi5ycGMuUG9pbnQSJgoSbG9jYXRpb25fb25fc2Ny",
            "ZWVuGAUgASgLMgoucnBjLlBvaW50OjPy4horY29tLnRlYW1kZXYuanhicm93",
            "c2VyLnVpLmV2ZW50Lk1vdXNlRW50ZXJlZPjiGgEigQIKC01vdXNlRXhpdGVk",
            "EiAKBmJ1dHRvbhgBIAEoDjIQLnJwYy5Nb3VzZUJ1dHRvbhIoCg1rZXlfbW9k",
            "aWZpZXJzGAIgASgLMhEucnBjLktleU1vZGlmaWVycxIsCg9tb3VzZV9tb2Rp",
            "ZmllcnMYAyABKAsyEy5ycGMuTW91c2VNb2RpZmllcnMSHAoIbG9jYXRpb24Y",
            "BCABKAsyCi5ycGMuUG9pbnQSJgoSbG9jYXRpb25fb25fc2NyZWVuGAUgASgL",
            "MgoucnBjLlBvaW50OjLy4hoqY29tLnRlYW1kZXYuanhicm93c2VyLnVpLmV2",
            "ZW50Lk1vdXNlRXhpdGVk+OIaASKDAgoMTW91c2VEcmFnZ2VkEiAKBmJ1dHRv",
            "bhgBIAEoDjIQLnJwYy5Nb3VzZUJ1dHRvbhIoCg1rZXlfbW9kaWZpZXJzGAIg",
            "ASgLMhEucnBjLktleU1vZGlmaWVycxIsCg9tb3VzZV9tb2RpZmllcnMYAyAB",
            "KAsyEy5ycGMuTW91c2VNb2RpZmllcnMSHAoIbG9jYXRpb24YBCABKAsyCi5y",
            "cGMuUG9pbnQSJgoSbG9jYXRpb25fb25fc2NyZWVuGAUgASgLMgoucnBjLlBv",
            "aW50OjPy4horY29tLnRlYW1kZXYuanhicm93c2VyLnVpLmV2ZW50Lk1vdXNl",
            "RHJhZ2dlZPjiGgEi9wEKCk1vdXNlV2hlZWwSJAoLc2Nyb2xsX3R5cGUYASAB",
            "KA4yDy5ycGMuU2Nyb2xsVHlwZRIcCghsb2NhdGlvbhgCIAEoCzIKLnJwYy5Q",
            "b2ludBImChJsb2NhdGlvbl9vbl9zY3JlZW4YAyABKAsyCi5ycGMuUG9pbnQS",
            "DwoHZGVsdGFfeBgEIAEoAhIPCgdkZWx0YV95GAUgASgCEigKDWtleV9tb2Rp",
            "ZmllcnMYBiABKAsyES5ycGMuS2V5TW9kaWZpZXJzOjHy4hopY29tLnRlYW1k",
            "ZXYuanhicm93c2VyLnVpLmV2ZW50Lk1vdXNlV2hlZWz44hoBIoUECgpUb3Vj",
            "aFBvaW50EgoKAmlkGAEgASgFEiQKBXN0YXRlGAIgASgOMhUucnBjLlRvdWNo",
            "UG9pbnQuU3RhdGUSEAoIcmFkaXVzX3gYAyABKAISEAoIcmFkaXVzX3kYBCAB",
            "KAISFgoOcm90YXRpb25fYW5nbGUYBSABKAISJgoScG9zaXRpb25faW5fc2Ny",
            "ZWVuGAcgASgLMgoucnBjLlBvaW50EiYKEnBvc2l0aW9uX2luX3dpZGdldBgI",
            "IAEoCzIKLnJwYy5Qb2ludBIPCgVmb3JjZRgJIAEoAkgAEjUKE2ZvcmNlX25v",
            "dF9zdXBwb3J0ZWQYCiABKAsyFi5nb29nbGUucHJvdG9idWYuRW1wdHlIACK7",
            "AQoFU3RhdGUSFQoRU1RBVEVfVU5TUEVDSUZJRUQQABIaCglVTkRFRklORUQQ",
            "ARoLmuMaB1Vua25vd24SCwoHU1RBUlRFRBACEgkKBUVOREVEEAMSCQoFTU9W",
            "RUQQBBIOCgpTVEFUSU9OQVJZEAUSGwoJQ0FOQ0VMTEVEEAYaDJrjGghDYW5j",
            "ZWxlZBovkuMaK0RvdE5ldEJyb3dzZXIuSW5wdXQuVG91Y2guRXZlbnRzLlRv",
            "dWNoU3RhdGU6J/LiGiNjb20udGVhbWRldi5qeGJyb3dzZXIudWkuVG91Y2hQ",
            "b2ludEIKCghwcmVzc3VyZSLhAQoMVG91Y2hTdGFydGVkEigKDWtleV9tb2Rp",
            "ZmllcnMYASABKAsyES5ycGMuS2V5TW9kaWZpZXJzEh8KBnBvaW50cxgCIAMo",
            "CzIPLnJwYy5Ub3VjaFBvaW50EigKD2NoYW5nZWRfdG91Y2hlcxgDIAMoCzIP",
            "LnJwYy5Ub3VjaFBvaW50EicKDnRhcmdldF90b3VjaGVzGAQgAygLMg8ucnBj",
            "LlRvdWNoUG9pbnQ6M/LiGitjb20udGVhbWRldi5qeGJyb3dzZXIudWkuZXZl",
            "bnQuVG91Y2hTdGFydGVk+OIaASLdAQoKVG91Y2hNb3ZlZBIoCg1rZXlfbW9k",
            "aWZpZXJzGAEgASgLMhEucnBjLktleU1vZGlmaWVycxIfCgZwb2ludHMYAiAD",
            "KAsyDy5ycGMuVG91Y2hQb2ludBIoCg9jaGFuZ2VkX3RvdWNoZXMYAyADKAsy",
            "Dy5ycGMuVG91Y2hQb2ludBInCg50YXJnZXRfdG91Y2hlcxgEIAMoCzIPLnJw",
            "Yy5Ub3VjaFBvaW50OjHy4hopY29tLnRlYW1kZXYuanhicm93c2VyLnVpLmV2",
            "ZW50LlRvdWNoTW92ZWT44hoBIt0BCgpUb3VjaEVuZGVkEigKDWtleV9tb2Rp",
            "ZmllcnMYASABKAsyES5ycGMuS2V5TW9kaWZpZXJzEh8KBnBvaW50cxgCIAMo",
            "CzIPLnJwYy5Ub3VjaFBvaW50EigKD2NoYW5nZWRfdG91Y2hlcxgDIAMoCzIP",
            "LnJwYy5Ub3VjaFBvaW50EicKDnRhcmdldF90b3VjaGVzGAQgAygLMg8ucnBj",
            "LlRvdWNoUG9pbnQ6MfLiGiljb20udGVhbWRldi5qeGJyb3dzZXIudWkuZXZl",
            "bnQuVG91Y2hFbmRlZPjiGgEi4wEKDVRvdWNoQ2FuY2VsZWQSKAoNa2V5X21v",
            "ZGlmaWVycxgBIAEoCzIRLnJwYy5LZXlNb2RpZmllcnMSHwoGcG9pbnRzGAIg",
            "AygLMg8ucnBjLlRvdWNoUG9pbnQSKAoPY2hhbmdlZF90b3VjaGVzGAMgAygL",
            "Mg8ucnBjLlRvdWNoUG9pbnQSJwoOdGFyZ2V0X3RvdWNoZXMYBCADKAsyDy5y",
            "cGMuVG91Y2hQb2ludDo08uIaLGNvbS50ZWFtZGV2Lmp4YnJvd3Nlci51aS5l",
            "dmVudC5Ub3VjaENhbmNlbGVk+OIaAUJ5Citjb20udGVhbWRldi5qeGJyb3dz",
            "ZXIudWkuZXZlbnQuaW50ZXJuYWwucnBjQg1VaUV2ZW50c1Byb3RvqgIdRG90",
            "TmV0QnJvd3Nlci5VaS5JbnRlcm5hbC5ScGOSAwkIAsI+BBADGACS5BoNVWlF",
            "dmVudHNQcm90b2IIZWRpdGlvbnNw6Qd6Imdvb2dsZS9wcm90b2J1Zi9jcHBf",
            "ZmVhdHVyZXMucHJvdG96EXJwYy9vcHRpb25zLnByb3Rv"));
      // Matches the decoded messages with the type-info entries by position. The first entry binds
      // to the first declared message, and each name array binds to that message's fields in
      // declaration order: KeyModifiers' five names map to its first five fields. The two
      // top-level nulls mean no top-level enums and no extensions. Per entry, the fourth argument
      // lists oneof names (Key for NativeKeyEvent, Pressure for TouchPoint) and the fifth lists
      // nested enums (State in TouchPoint). The dependency array gives the descriptors that the
      // encoded file imports.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Ui.Internal.Rpc.KeyCodeReflection.Descriptor, global::DotNetBrowser.Ui.Internal.Rpc.KeyLocationReflection.Descriptor, global::DotNetBrowser.Ui.Internal.Rpc.MouseButtonReflection.Descriptor, global::DotNetBrowser.Ui.Internal.Rpc.ScrollTypeReflection.Descriptor, global::DotNetBrowser.Ui.Internal.Rpc.TouchTypeReflection.Descriptor, global::DotNetBrowser.Ui.Internal.Rpc.GeometryReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.KeyModifiers), global::DotNetBrowser.Ui.Internal.Rpc.KeyModifiers.Parser, new[]{ "AltDown", "AltGraphDown", "ShiftDown", "ControlDown", "MetaDown" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.MouseModifiers), global::DotNetBrowser.Ui.Internal.Rpc.MouseModifiers.Parser, new[]{ "PrimaryButtonDown", "MiddleButtonDown", "SecondaryButtonDown", "BackButtonDown", "ForwardButtonDown" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.NativeMacKeyEvent), global::DotNetBrowser.Ui.Internal.Rpc.NativeMacKeyEvent.Parser, new[]{ "EventType", "Modifiers", "IsRepeat", "KeyCode", "Chars", "CharsIgnoringModifiers" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.NativeLinuxKeyEvent), global::DotNetBrowser.Ui.Internal.Rpc.NativeLinuxKeyEvent.Parser, new[]{ "Type", "Modifiers", "KeyCode", "Time" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.NativeWindowsKeyEvent), global::DotNetBrowser.Ui.Internal.Rpc.NativeWindowsKeyEvent.Parser, new[]{ "Type", "WParam", "LParam", "KeyChar" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.NativeKeyEvent), global::DotNetBrowser.Ui.Internal.Rpc.NativeKeyEvent.Parser, new[]{ "MacKey", "LinuxKey", "WinKey" }, new[]{ "Key" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.NativeMouseEvent), global::DotNetBrowser.Ui.Internal.Rpc.NativeMouseEvent.Parser, new[]{ "WinMouse", "Location" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.NativeWindowsMouseEvent), global::DotNetBrowser.Ui.Internal.Rpc.NativeWindowsMouseEvent.Parser, new[]{ "Type", "WParam" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.NativeWindowsTouchEvent), global::DotNetBrowser.Ui.Internal.Rpc.NativeWindowsTouchEvent.Parser, new[]{ "Type", "PointerId", "TouchPoint" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.KeyPressed), global::DotNetBrowser.Ui.Internal.Rpc.KeyPressed.Parser, new[]{ "KeyCode", "KeyModifiers", "KeyLocation", "KeyChar" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.KeyReleased), global::DotNetBrowser.Ui.Internal.Rpc.KeyReleased.Parser, new[]{ "KeyCode", "KeyModifiers", "KeyLocation" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.KeyTyped), global::DotNetBrowser.Ui.Internal.Rpc.KeyTyped.Parser, new[]{ "KeyCode", "KeyModifiers", "KeyLocation", "KeyChar" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.MousePressed), global::DotNetBrowser.Ui.Internal.Rpc.MousePressed.Parser, new[]{ "Button", "KeyModifiers", "MouseModifiers", "Location", "LocationOnScreen", "ClickCount" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.MouseReleased), global::DotNetBrowser.Ui.Internal.Rpc.MouseReleased.Parser, new[]{ "Button", "KeyModifiers", "MouseModifiers", "Location", "LocationOnScreen", "ClickCount" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.MouseMoved), global::DotNetBrowser.Ui.Internal.Rpc.MouseMoved.Parser, new[]{ "Location", "LocationOnScreen", "KeyModifiers", "MouseModifiers" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.MouseEntered), global::DotNetBrowser.Ui.Internal.Rpc.MouseEntered.Parser, new[]{ "Button", "KeyModifiers", "MouseModifiers", "Location", "LocationOnScreen" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.MouseExited), global::DotNetBrowser.Ui.Internal.Rpc.MouseExited.Parser, new[]{ "Button", "KeyModifiers", "MouseModifiers", "Location", "LocationOnScreen" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.MouseDragged), global::DotNetBrowser.Ui.Internal.Rpc.MouseDragged.Parser, new[]{ "Button", "KeyModifiers", "MouseModifiers", "Location", "LocationOnScreen" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.MouseWheel), global::DotNetBrowser.Ui.Internal.Rpc.MouseWheel.Parser, new[]{ "ScrollType", "Location", "LocationOnScreen", "DeltaX", "DeltaY", "KeyModifiers" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.TouchPoint), global::DotNetBrowser.Ui.Internal.Rpc.TouchPoint.Parser, new[]{ "Id", "State", "RadiusX", "RadiusY", "RotationAngle", "PositionInScreen", "PositionInWidget", "Force", "ForceNotSupported" }, new[]{ "Pressure" }, new[]{ typeof(global::DotNetBrowser.Ui.Internal.Rpc.TouchPoint.Types.State) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.TouchStarted), global::DotNetBrowser.Ui.Internal.Rpc.TouchStarted.Parser, new[]{ "KeyModifiers", "Points", "ChangedTouches", "TargetTouches" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.TouchMoved), global::DotNetBrowser.Ui.Internal.Rpc.TouchMoved.Parser, new[]{ "KeyModifiers", "Points", "ChangedTouches", "TargetTouches" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.TouchEnded), global::DotNetBrowser.Ui.Internal.Rpc.TouchEnded.Parser, new[]{ "KeyModifiers", "Points", "ChangedTouches", "TargetTouches" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.TouchCanceled), global::DotNetBrowser.Ui.Internal.Rpc.TouchCanceled.Parser, new[]{ "KeyModifiers", "Points", "ChangedTouches", "TargetTouches" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
