#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Ui.Internal.Rpc {

  /// <summary>
  /// Static holder with no instance state; its only job is to build one descriptor and keep it.
  /// Nothing outside can replace that descriptor, because the backing field is private and is
  /// written only in the static constructor. Because the class declares an explicit static
  /// constructor, construction happens exactly when a static member is first read. The cost of
  /// decoding and linking is paid on that first use rather than whenever the runtime chooses.
  /// Internal visibility keeps the descriptor out of the assembly's public surface while other
  /// types in the same assembly can still reach it.
  /// </summary>
  internal static class UiCallbackReflection {
    #region Descriptor

    /// <summary>
    /// Holds the result of the static constructor. It is assigned once, before code outside the
    /// constructor can read it, and it is never written again in this class. Every reader therefore
    /// gets the same descriptor instance, and reference comparisons against it stay stable for the
    /// application's lifetime. It could only be seen as null by code running while the constructor
    /// itself is still executing. One example is a type-initialization cycle in which a dependency
    /// reads back into this class during its own initialization.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Public entry point to the schema. It returns the file descriptor whose message list lines
    /// up, position for position, with the thirteen type entries registered in the constructor.
    /// Callers can use it to look up a message by name, walk its fields or reach its parser.
    /// Because this is a static member, the first read runs the static constructor. That
    /// constructor in turn forces IdentifiersReflection and UiEventReflection to initialize first.
    /// A failure anywhere in that chain surfaces here as a TypeInitializationException, on this
    /// read and on every later one.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // No lazy check, lock or null test is needed here. The runtime runs the static constructor
      // exactly once and makes other threads wait until it finishes. By the time this getter
      // executes on any thread, the field already holds the fully linked descriptor, and the
      // getter only returns that cached reference.
      get { return descriptor; }
    }

    #region Static Constructor

    /// <summary>
    /// Runs once, before first use of any static member, and does the whole set-up in a fixed
    /// order. It decodes the embedded bytes, then reads the dependency descriptors, then builds and
    /// links this file's descriptor in a single call. The dependencies are passed in as
    /// already-built objects, so they must exist before this descriptor can be linked against them.
    /// If any step throws, the runtime records the failure and the class stays unusable for the
    /// rest of the application's lifetime. As a result, a bad edit to the data or to the type table
    /// shows up on first access rather than later.
    /// </summary>
    static UiCallbackReflection() {
      // Turns the Base64 text into the serialized descriptor bytes that the protobuf runtime
      // parses in the next step. Adjacent string literals joined with + form a single constant in
      // C#, so no concatenation happens at run time; only the decode does. The text must stay
      // valid Base64 as a whole, because Convert.FromBase64String throws a FormatException on a
      // stray character or bad padding, and that exception fails the type initializer. The bytes
      // must also stay in step with the type table passed next. The messages, fields and oneofs
      // they declare are paired by position with the CLR types and property names given there.
      var data = System.Convert.FromBase64String(
          "ChR1aS91aV9jYWxsYmFjay5wcm90bxIDcnBjGhVycGMvaWRlbnRpZmllcnMu" +
          "cHJvdG8aFXJwYy91aS91aV9ldmVudC5wcm90byL5AgoIUHJlc3NLZXkSGgoG" +
          "dGFyZ2V0GAEgASgLMgouQnJvd3NlcklkEhMKCXN1YnNjcmliZRgCIAEoCEgA" +
          "EigKB3JlcXVlc3QYAyABKAsyFS5ycGMuUHJlc3NLZXkuUmVxdWVzdEgAEioK" +
          "CHJlc3BvbnNlGAQgASgLMhYucnBjLlByZXNzS2V5LlJlc3BvbnNlSAAacwoH" +
          "UmVxdWVzdBIeCgVldmVudBgBIAEoCzIPLnJwYy5LZXlQcmVzc2VkOkjy4hpE" +
          "Y29tLnRlYW1kZXYuanhicm93c2VyLmJyb3dzZXIuY2FsbGJhY2suaW5wdXQu" +
          "UHJlc3NLZXlDYWxsYmFjay5QYXJhbXMaaAoIUmVzcG9uc2USEAoIc3VwcHJl" +
          "c3MYASABKAg6SvLiGkZjb20udGVhbWRldi5qeGJyb3dzZXIuYnJvd3Nlci5j" +
          "YWxsYmFjay5pbnB1dC5QcmVzc0tleUNhbGxiYWNrLlJlc3BvbnNlQgcKBXN0" +
          "YWdlIoQDCgpSZWxlYXNlS2V5EhoKBnRhcmdldBgBIAEoCzIKLkJyb3dzZXJJ" +
          "ZBITCglzdWJzY3JpYmUYAiABKAhIABIqCgdyZXF1ZXN0GAMgASgLMhcucnBj" +
          "LlJlbGVhc2VLZXkuUmVxdWVzdEgAEiwKCHJlc3BvbnNlGAQgASgLMhgucnBj" +
          "LlJlbGVhc2VLZXkuUmVzcG9uc2VIABp2CgdSZXF1ZXN0Eh8KBWV2ZW50GAEg" +
          "ASgLMhAucnBjLktleVJlbGVhc2VkOkry4hpGY29tLnRlYW1kZXYuanhicm93" +
          "c2VyLmJyb3dzZXIuY2FsbGJhY2suaW5wdXQuUmVsZWFzZUtleUNhbGxiYWNr" +
          "LlBhcmFtcxpqCghSZXNwb25zZRIQCghzdXBwcmVzcxgBIAEoCDpM8uIaSGNv" +
          "bS50ZWFtZGV2Lmp4YnJvd3Nlci5icm93c2VyLmNhbGxiYWNrLmlucHV0LlJl" +
          "bGVhc2VLZXlDYWxsYmFjay5SZXNwb25zZUIHCgVzdGFnZSLyAgoHVHlwZUtl" +
          "eRIaCgZ0YXJnZXQYASABKAsyCi5Ccm93c2VySWQSEwoJc3Vic2NyaWJlGAIg" +
          "ASgISAASJwoHcmVxdWVzdBgDIAEoCzIULnJwYy5UeXBlS2V5LlJlcXVlc3RI" +
          "ABIpCghyZXNwb25zZRgEIAEoCzIVLnJwYy5UeXBlS2V5LlJlc3BvbnNlSAAa" +
          "cAoHUmVxdWVzdBIcCgVldmVudBgBIAEoCzINLnJwYy5LZXlUeXBlZDpH8uIa" +
          "Q2NvbS50ZWFtZGV2Lmp4YnJvd3Nlci5icm93c2VyLmNhbGxiYWNrLmlucHV0" +
          "LlR5cGVLZXlDYWxsYmFjay5QYXJhbXMaZwoIUmVzcG9uc2USEAoIc3VwcHJl" +
          "c3MYASABKAg6SfLiGkVjb20udGVhbWRldi5qeGJyb3dzZXIuYnJvd3Nlci5j" +
          "YWxsYmFjay5pbnB1dC5UeXBlS2V5Q2FsbGJhY2suUmVzcG9uc2VCBwoFc3Rh" +
          "Z2UihQMKCkVudGVyTW91c2USGgoGdGFyZ2V0GAEgASgLMgouQnJvd3Nlcklk" +
          "EhMKCXN1YnNjcmliZRgCIAEoCEgAEioKB3JlcXVlc3QYAyABKAsyFy5ycGMu" +
          "RW50ZXJNb3VzZS5SZXF1ZXN0SAASLAoIcmVzcG9uc2UYBCABKAsyGC5ycGMu" +
          "RW50ZXJNb3VzZS5SZXNwb25zZUgAGncKB1JlcXVlc3QSIAoFZXZlbnQYASAB" +
          "KAsyES5ycGMuTW91c2VFbnRlcmVkOkry4hpGY29tLnRlYW1kZXYuanhicm93" +
          "c2VyLmJyb3dzZXIuY2FsbGJhY2suaW5wdXQuRW50ZXJNb3VzZUNhbGxiYWNr" +
          "LlBhcmFtcxpqCghSZXNwb25zZRIQCghzdXBwcmVzcxgBIAEoCDpM8uIaSGNv" +
          "bS50ZWFtZGV2Lmp4YnJvd3Nlci5icm93c2VyLmNhbGxiYWNrLmlucHV0LkVu" +
          "dGVyTW91c2VDYWxsYmFjay5SZXNwb25zZUIHCgVzdGFnZSL/AgoJRXhpdE1v" +
          "dXNlEhoKBnRhcmdldBgBIAEoCzIKLkJyb3dzZXJJZBITCglzdWJzY3JpYmUY" +
          "AiABKAhIABIpCgdyZXF1ZXN0GAMgASgLMhYucnBjLkV4aXRNb3VzZS5SZXF1" +
          "ZXN0SAASKwoIcmVzcG9uc2UYBCABKAsyFy5ycGMuRXhpdE1vdXNlLlJlc3Bv" +
          "bnNlSAAadQoHUmVxdWVzdBIfCgVldmVudBgBIAEoCzIQLnJwYy5Nb3VzZUV4" +
          "aXRlZDpJ8uIaRWNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5icm93c2VyLmNhbGxi" +
          "YWNrLmlucHV0LkV4aXRNb3VzZUNhbGxiYWNrLlBhcmFtcxppCghSZXNwb25z" +
          "ZRIQCghzdXBwcmVzcxgBIAEoCDpL8uIaR2NvbS50ZWFtZGV2Lmp4YnJvd3Nl" +
          "ci5icm93c2VyLmNhbGxiYWNrLmlucHV0LkV4aXRNb3VzZUNhbGxiYWNrLlJl" +
          "c3BvbnNlQgcKBXN0YWdlIv4CCglNb3ZlTW91c2USGgoGdGFyZ2V0GAEgASgL" +
          "MgouQnJvd3NlcklkEhMKCXN1YnNjcmliZRgCIAEoCEgAEikKB3JlcXVlc3QY" +
          "AyABKAsyFi5ycGMuTW92ZU1vdXNlLlJlcXVlc3RIABIrCghyZXNwb25zZRgE" +
          "IAEoCzIXLnJwYy5Nb3ZlTW91c2UuUmVzcG9uc2VIABp0CgdSZXF1ZXN0Eh4K" +
          "BWV2ZW50GAEgASgLMg8ucnBjLk1vdXNlTW92ZWQ6SfLiGkVjb20udGVhbWRl" +
          "di5qeGJyb3dzZXIuYnJvd3Nlci5jYWxsYmFjay5pbnB1dC5Nb3ZlTW91c2VD" +
          "YWxsYmFjay5QYXJhbXMaaQoIUmVzcG9uc2USEAoIc3VwcHJlc3MYASABKAg6" +
          "S/LiGkdjb20udGVhbWRldi5qeGJyb3dzZXIuYnJvd3Nlci5jYWxsYmFjay5p" +
          "bnB1dC5Nb3ZlTW91c2VDYWxsYmFjay5SZXNwb25zZUIHCgVzdGFnZSKFAwoK" +
          "UHJlc3NNb3VzZRIaCgZ0YXJnZXQYASABKAsyCi5Ccm93c2VySWQSEwoJc3Vi" +
          "c2NyaWJlGAIgASgISAASKgoHcmVxdWVzdBgDIAEoCzIXLnJwYy5QcmVzc01v" +
          "dXNlLlJlcXVlc3RIABIsCghyZXNwb25zZRgEIAEoCzIYLnJwYy5QcmVzc01v" +
          "dXNlLlJlc3BvbnNlSAAadwoHUmVxdWVzdBIgCgVldmVudBgBIAEoCzIRLnJw" +
          "Yy5Nb3VzZVByZXNzZWQ6SvLiGkZjb20udGVhbWRldi5qeGJyb3dzZXIuYnJv" +
          "d3Nlci5jYWxsYmFjay5pbnB1dC5QcmVzc01vdXNlQ2FsbGJhY2suUGFyYW1z" +
          "GmoKCFJlc3BvbnNlEhAKCHN1cHByZXNzGAEgASgIOkzy4hpIY29tLnRlYW1k" +
          "ZXYuanhicm93c2VyLmJyb3dzZXIuY2FsbGJhY2suaW5wdXQuUHJlc3NNb3Vz" +
          "ZUNhbGxiYWNrLlJlc3BvbnNlQgcKBXN0YWdlIpADCgxSZWxlYXNlTW91c2US" +
          "GgoGdGFyZ2V0GAEgASgLMgouQnJvd3NlcklkEhMKCXN1YnNjcmliZRgCIAEo" +
          "CEgAEiwKB3JlcXVlc3QYAyABKAsyGS5ycGMuUmVsZWFzZU1vdXNlLlJlcXVl" +
          "c3RIABIuCghyZXNwb25zZRgEIAEoCzIaLnJwYy5SZWxlYXNlTW91c2UuUmVz" +
          "cG9uc2VIABp6CgdSZXF1ZXN0EiEKBWV2ZW50GAEgASgLMhIucnBjLk1vdXNl" +
          "UmVsZWFzZWQ6TPLiGkhjb20udGVhbWRldi5qeGJyb3dzZXIuYnJvd3Nlci5j" +
          "YWxsYmFjay5pbnB1dC5SZWxlYXNlTW91c2VDYWxsYmFjay5QYXJhbXMabAoI" +
          "UmVzcG9uc2USEAoIc3VwcHJlc3MYASABKAg6TvLiGkpjb20udGVhbWRldi5q" +
          "eGJyb3dzZXIuYnJvd3Nlci5jYWxsYmFjay5pbnB1dC5SZWxlYXNlTW91c2VD" +
          "YWxsYmFjay5SZXNwb25zZUIHCgVzdGFnZSKXAwoOTW92ZU1vdXNlV2hlZWwS" +
          "GgoGdGFyZ2V0GAEgASgLMgouQnJvd3NlcklkEhMKCXN1YnNjcmliZRgCIAEo" +
          "CEgAEi4KB3JlcXVlc3QYAyABKAsyGy5ycGMuTW92ZU1vdXNlV2hlZWwuUmVx" +
          "dWVzdEgAEjAKCHJlc3BvbnNlGAQgASgLMhwucnBjLk1vdmVNb3VzZVdoZWVs" +
          "LlJlc3BvbnNlSAAaeQoHUmVxdWVzdBIeCgVldmVudBgBIAEoCzIPLnJwYy5N" +
          "b3VzZVdoZWVsOk7y4hpKY29tLnRlYW1kZXYuanhicm93c2VyLmJyb3dzZXIu" +
          "Y2FsbGJhY2suaW5wdXQuTW92ZU1vdXNlV2hlZWxDYWxsYmFjay5QYXJhbXMa" +
          "bgoIUmVzcG9uc2USEAoIc3VwcHJlc3MYASABKAg6UPLiGkxjb20udGVhbWRl" +
          "di5qeGJyb3dzZXIuYnJvd3Nlci5jYWxsYmFjay5pbnB1dC5Nb3ZlTW91c2VX" +
          "aGVlbENhbGxiYWNrLlJlc3BvbnNlQgcKBXN0YWdlIoUDCgpTdGFydFRvdWNo" +
          "EhoKBnRhcmdldBgBIAEoCzIKLkJyb3dzZXJJZBITCglzdWJzY3JpYmUYAiAB" +
          "KAhIABIqCgdyZXF1ZXN0GAMgASgLMhcucnBjLlN0YXJ0VG91Y2guUmVxdWVz" +
          "dEgAEiwKCHJlc3BvbnNlGAQgASgLMhgucnBjLlN0YXJ0VG91Y2guUmVzcG9u" +
          "c2VIABp3CgdSZXF1ZXN0EiAKBWV2ZW50GAEgASgLMhEucnBjLlRvdWNoU3Rh" +
          "cnRlZDpK8uIaRmNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5icm93c2VyLmNhbGxi" +
          "YWNrLmlucHV0LlN0YXJ0VG91Y2hDYWxsYmFjay5QYXJhbXMaagoIUmVzcG9u" +
          "c2USEAoIc3VwcHJlc3MYASABKAg6TPLiGkhjb20udGVhbWRldi5qeGJyb3dz" +
          "ZXIuYnJvd3Nlci5jYWxsYmFjay5pbnB1dC5TdGFydFRvdWNoQ2FsbGJhY2su" +
          "UmVzcG9uc2VCBwoFc3RhZ2Ui/gIKCU1vdmVUb3VjaBIaCgZ0YXJnZXQYASAB" +
          "KAsyCi5Ccm93c2VySWQSEwoJc3Vic2NyaWJlGAIgASgISAASKQoHcmVxdWVz" +
          "dBgDIAEoCzIWLnJwYy5Nb3ZlVG91Y2guUmVxdWVzdEgAEisKCHJlc3BvbnNl" +
          "GAQgASgLMhcucnBjLk1vdmVUb3VjaC5SZXNwb25zZUgAGnQKB1JlcXVlc3QS" +
          "HgoFZXZlbnQYASABKAsyDy5ycGMuVG91Y2hNb3ZlZDpJ8uIaRWNvbS50ZWFt" +
          "ZGV2Lmp4YnJvd3Nlci5icm93c2VyLmNhbGxiYWNrLmlucHV0Lk1vdmVUb3Vj" +
          "aENhbGxiYWNrLlBhcmFtcxppCghSZXNwb25zZRIQCghzdXBwcmVzcxgBIAEo" +
          "CDpL8uIaR2NvbS50ZWFtZGV2Lmp4YnJvd3Nlci5icm93c2VyLmNhbGxiYWNr" +
          "LmlucHV0Lk1vdmVUb3VjaENhbGxiYWNrLlJlc3BvbnNlQgcKBXN0YWdlIvkC" +
          "CghFbmRUb3VjaBIaCgZ0YXJnZXQYASABKAsyCi5Ccm93c2VySWQSEwoJc3Vi" +
          "c2NyaWJlGAIgASgISAASKAoHcmVxdWVzdBgDIAEoCzIVLnJwYy5FbmRUb3Vj" +
          "aC5SZXF1ZXN0SAASKgoIcmVzcG9uc2UYBCABKAsyFi5ycGMuRW5kVG91Y2gu" +
          "UmVzcG9uc2VIABpzCgdSZXF1ZXN0Eh4KBWV2ZW50GAEgASgLMg8ucnBjLlRv" +
          "dWNoRW5kZWQ6SPLiGkRjb20udGVhbWRldi5qeGJyb3dzZXIuYnJvd3Nlci5j" +
          "YWxsYmFjay5pbnB1dC5FbmRUb3VjaENhbGxiYWNrLlBhcmFtcxpoCghSZXNw" +
          "b25zZRIQCghzdXBwcmVzcxgBIAEoCDpK8uIaRmNvbS50ZWFtZGV2Lmp4YnJv" +
          "d3Nlci5icm93c2VyLmNhbGxiYWNrLmlucHV0LkVuZFRvdWNoQ2FsbGJhY2su" +
          "UmVzcG9uc2VCBwoFc3RhZ2UiiwMKC0NhbmNlbFRvdWNoEhoKBnRhcmdldBgB" +
          "IAEoCzIKLkJyb3dzZXJJZBITCglzdWJzY3JpYmUYAiABKAhIABIrCgdyZXF1" +
          "ZXN0GAMgASgLMhgucnBjLkNhbmNlbFRvdWNoLlJlcXVlc3RIABItCghyZXNw" +
          "b25zZRgEIAEoCzIZLnJwYy5DYW5jZWxUb3VjaC5SZXNwb25zZUgAGnkKB1Jl" +
          "cXVlc3QSIQoFZXZlbnQYASABKAsyEi5ycGMuVG91Y2hDYW5jZWxlZDpL8uIa" +
          "R2NvbS50ZWFtZGV2Lmp4YnJvd3Nlci5icm93c2VyLmNhbGxiYWNrLmlucHV0" +
          "LkNhbmNlbFRvdWNoQ2FsbGJhY2suUGFyYW1zGmsKCFJlc3BvbnNlEhAKCHN1" +
          "cHByZXNzGAEgASgIOk3y4hpJY29tLnRlYW1kZXYuanhicm93c2VyLmJyb3dz" +
          "ZXIuY2FsbGJhY2suaW5wdXQuQ2FuY2VsVG91Y2hDYWxsYmFjay5SZXNwb25z" +
          "ZUIHCgVzdGFnZUJ/Citjb20udGVhbWRldi5qeGJyb3dzZXIudWkuZXZlbnQu" +
          "aW50ZXJuYWwucnBjQhBVaUNhbGxiYWNrc1Byb3RvqgIdRG90TmV0QnJvd3Nl" +
          "ci5VaS5JbnRlcm5hbC5ScGOSAwkIAsI+BBADGACS5BoQVWlDYWxsYmFja3NQ" +
          "cm90b2IIZWRpdGlvbnNw6Qd6Imdvb2dsZS9wcm90b2J1Zi9jcHBfZmVhdHVy" +
          "ZXMucHJvdG96EXJwYy9vcHRpb25zLnByb3Rv");
      // Parses the bytes and binds them to C# types. The dependency array must name the same
      // files, in the same order, that the serialized data declares as imports; otherwise the
      // library throws a DescriptorValidationException. The outer type info passes null for
      // file-level enums and extensions, then thirteen message entries paired by position with the
      // top-level messages in the data. Take PressKey: its four property names map to its fields
      // in declaration order, and "Stage" names its oneof. The two nulls mean no nested enums or
      // extensions, and its Request (Event) and Response (Suppress) entries map to its nested
      // messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(data,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Ui.Internal.Rpc.UiEventReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.PressKey), global::DotNetBrowser.Ui.Internal.Rpc.PressKey.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.PressKey.Types.Request), global::DotNetBrowser.Ui.Internal.Rpc.PressKey.Types.Request.Parser, new[]{ "Event" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.PressKey.Types.Response), global::DotNetBrowser.Ui.Internal.Rpc.PressKey.Types.Response.Parser, new[]{ "Suppress" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.ReleaseKey), global::DotNetBrowser.Ui.Internal.Rpc.ReleaseKey.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.ReleaseKey.Types.Request), global::DotNetBrowser.Ui.Internal.Rpc.ReleaseKey.Types.Request.Parser, new[]{ "Event" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.ReleaseKey.Types.Response), global::DotNetBrowser.Ui.Internal.Rpc.ReleaseKey.Types.Response.Parser, new[]{ "Suppress" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.TypeKey), global::DotNetBrowser.Ui.Internal.Rpc.TypeKey.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.TypeKey.Types.Request), global::DotNetBrowser.Ui.Internal.Rpc.TypeKey.Types.Request.Parser, new[]{ "Event" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.TypeKey.Types.Response), global::DotNetBrowser.Ui.Internal.Rpc.TypeKey.Types.Response.Parser, new[]{ "Suppress" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.EnterMouse), global::DotNetBrowser.Ui.Internal.Rpc.EnterMouse.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.EnterMouse.Types.Request), global::DotNetBrowser.Ui.Internal.Rpc.EnterMouse.Types.Request.Parser, new[]{ "Event" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.EnterMouse.Types.Response), global::DotNetBrowser.Ui.Internal.Rpc.EnterMouse.Types.Response.Parser, new[]{ "Suppress" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.ExitMouse), global::DotNetBrowser.Ui.Internal.Rpc.ExitMouse.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.ExitMouse.Types.Request), global::DotNetBrowser.Ui.Internal.Rpc.ExitMouse.Types.Request.Parser, new[]{ "Event" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.ExitMouse.Types.Response), global::DotNetBrowser.Ui.Internal.Rpc.ExitMouse.Types.Response.Parser, new[]{ "Suppress" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.MoveMouse), global::DotNetBrowser.Ui.Internal.Rpc.MoveMouse.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.MoveMouse.Types.Request), global::DotNetBrowser.Ui.Internal.Rpc.MoveMouse.Types.Request.Parser, new[]{ "Event" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.MoveMouse.Types.Response), global::DotNetBrowser.Ui.Internal.Rpc.MoveMouse.Types.Response.Parser, new[]{ "Suppress" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.PressMouse), global::DotNetBrowser.Ui.Internal.Rpc.PressMouse.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.PressMouse.Types.Request), global::DotNetBrowser.Ui.Internal.Rpc.PressMouse.Types.Request.Parser, new[]{ "Event" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.PressMouse.Types.Response), global::DotNetBrowser.Ui.Internal.Rpc.PressMouse.Types.Response.Parser, new[]{ "Suppress" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.ReleaseMouse), global::DotNetBrowser.Ui.Internal.Rpc.ReleaseMouse.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.ReleaseMouse.Types.Request), global::DotNetBrowser.Ui.Internal.Rpc.ReleaseMouse.Types.Request.Parser, new[]{ "Event" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.ReleaseMouse.Types.Response), global::DotNetBrowser.Ui.Internal.Rpc.ReleaseMouse.Types.Response.Parser, new[]{ "Suppress" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.MoveMouseWheel), global::DotNetBrowser.Ui.Internal.Rpc.MoveMouseWheel.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.MoveMouseWheel.Types.Request), global::DotNetBrowser.Ui.Internal.Rpc.MoveMouseWheel.Types.Request.Parser, new[]{ "Event" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.MoveMouseWheel.Types.Response), global::DotNetBrowser.Ui.Internal.Rpc.MoveMouseWheel.Types.Response.Parser, new[]{ "Suppress" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.StartTouch), global::DotNetBrowser.Ui.Internal.Rpc.StartTouch.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.StartTouch.Types.Request), global::DotNetBrowser.Ui.Internal.Rpc.StartTouch.Types.Request.Parser, new[]{ "Event" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.StartTouch.Types.Response), global::DotNetBrowser.Ui.Internal.Rpc.StartTouch.Types.Response.Parser, new[]{ "Suppress" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.MoveTouch), global::DotNetBrowser.Ui.Internal.Rpc.MoveTouch.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.MoveTouch.Types.Request), global::DotNetBrowser.Ui.Internal.Rpc.MoveTouch.Types.Request.Parser, new[]{ "Event" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.MoveTouch.Types.Response), global::DotNetBrowser.Ui.Internal.Rpc.MoveTouch.Types.Response.Parser, new[]{ "Suppress" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.EndTouch), global::DotNetBrowser.Ui.Internal.Rpc.EndTouch.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.EndTouch.Types.Request), global::DotNetBrowser.Ui.Internal.Rpc.EndTouch.Types.Request.Parser, new[]{ "Event" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.EndTouch.Types.Response), global::DotNetBrowser.Ui.Internal.Rpc.EndTouch.Types.Response.Parser, new[]{ "Suppress" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.CancelTouch), global::DotNetBrowser.Ui.Internal.Rpc.CancelTouch.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.CancelTouch.Types.Request), global::DotNetBrowser.Ui.Internal.Rpc.CancelTouch.Types.Request.Parser, new[]{ "Event" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.CancelTouch.Types.Response), global::DotNetBrowser.Ui.Internal.Rpc.CancelTouch.Types.Response.Parser, new[]{ "Suppress" }, null, null, null, null)})
          }));
    }

    #endregion
    #endregion
  }
}

#endregion Designer generated code
