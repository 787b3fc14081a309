/*
 * Builds, once, the Google.Protobuf file descriptor that describes a set of navigation RPC
 * messages, and exposes it through the static Descriptor property. The static constructor turns an
 * embedded base64 serialized descriptor into bytes. It passes those bytes to
 * FileDescriptor.FromGeneratedCode, together with the descriptors of the imported proto files and
 * a tree of GeneratedClrTypeInfo entries that ties each described message to its CLR class, parser
 * and property names. The only shared state is the private descriptor field, which the constructor
 * assigns and the getter returns. Callers need no call order: the first access to Descriptor
 * triggers the static constructor, which reads each dependency's Descriptor in turn, so the
 * imported files are built before this one.
 */
namespace DotNetBrowser.Navigation.Internal.Rpc {

  /// <summary>Holder for reflection information of the navigation messages</summary>
  internal static class NavigationReflection {
    #region Descriptor
    /// <summary>File descriptor of the navigation messages</summary>
    public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
      // The runtime finishes the static constructor before this getter runs, so the returned value
      // is already built. If construction threw, for example on bad base64 or a type table that
      // does not match the bytes, every access raises TypeInitializationException instead of
      // returning a value.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, at the end of the static constructor, and never reassigned in this class, so
    /// every read of Descriptor yields the same instance for the lifetime of the application
    /// domain.
    /// </summary>
    static Google.Protobuf.Reflection.FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor at most once and makes other threads that touch the class
    /// wait until it completes, so concurrent first reads of Descriptor cannot see a half-built
    /// descriptor. It works in two dependent steps: it decodes the text into bytes, then builds and
    /// links the descriptor from those bytes.
    /// </summary>
    static NavigationReflection() {
      // string.Concat joins the literal pieces in order with no separators, so splitting them
      // across lines does not change the resulting bytes, while editing any piece changes the
      // serialized descriptor itself. Convert.FromBase64String throws FormatException on text that
      // is not valid base64, and that exception would abort type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chhicm93c2VyL25hdmlnYXRpb24ucHJvdG8SA3JwYxobZ29vZ2xlL3Byb3Rv",
            "YnVmL2VtcHR5LnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3JhcHBlcnMucHJv",
            "dG8aFXJwYy9uZXQvbmV0d29yay5wcm90bxoXcnBjL25ldC9uZXRfZXJyb3Iu",
            "cHJvdG8aG3JwYy9icm93c2VyL3BhZ2VfdHlwZS5wcm90bxoYcnBjL3RpbWUv",
            "dGltZXN0YW1wLnByb3RvGhVycGMvaWRlbnRpZmllcnMucHJvdG8aHHJwYy9l",
            "dmVudF9zdWJzY3JpcHRpb24ucHJvdG8i3AEKC0xvYWRSZXF1ZXN0Eh4KCmJy",
            "b3dzZXJfaWQYASABKAsyCi5Ccm93c2VySWQSCwoDdXJsGAIgASgJEiYKCXBv",
            "c3RfZGF0YRgDIAEoCzITLnJwYy5uZXQuVXBsb2FkRGF0YRIaChJ0aW1lb3V0",
            "X2luX3NlY29uZHMYBCABKAMSKAoLaHR0cF9oZWFkZXIYBSADKAsyEy5ycGMu",
            "bmV0Lkh0dHBIZWFkZXI6MvLiGi5jb20udGVhbWRldi5qeGJyb3dzZXIubmF2",
            "aWdhdGlvbi5Mb2FkVXJsUGFyYW1zIpQBCgxMb2FkUmVzcG9uc2USKQoHc3Vj",
            "Y2VzcxgBIAEoCzIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eUgAEiIKBWVycm9y",
            "GAIgASgOMhEucnBjLm5ldC5OZXRFcnJvckgAEisKCXRpbWVkX291dBgDIAEo",
            "CzIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eUgAQggKBnJlc3VsdCJfCg1SZWxv",
            "YWRSZXF1ZXN0Eh4KCmJyb3dzZXJfaWQYASABKAsyCi5Ccm93c2VySWQSFAoM",
            "aWdub3JlX2NhY2hlGAIgASgIEhgKEGNoZWNrX2Zvcl9yZXBvc3QYAyABKAgi",
            "0wEKD05hdmlnYXRpb25FbnRyeRIgCglwYWdlX3R5cGUYASABKA4yDS5ycGMu",
            "UGFnZVR5cGUSDQoFdGl0bGUYAiABKAkSCwoDdXJsGAMgASgJEhQKDG9yaWdp",
            "bmFsX3VybBgEIAEoCRIhCgl0aW1lc3RhbXAYBSABKAsyDi5ycGMuVGltZXN0",
            "YW1wEhMKC2h0dHBfc3RhdHVzGAYgASgFOjTy4howY29tLnRlYW1kZXYuanhi",
            "cm93c2VyLm5hdmlnYXRpb24uTmF2aWdhdGlvbkVudHJ5IjYKBUluZGV4Eh4K",
            "CmJyb3dzZXJfaWQYASABKAsyCi5Ccm93c2VySWQSDQoFdmFsdWUYAiABKA0i",
            "sgEKC0xvYWRTdGFydGVkEh4KCmJyb3dzZXJfaWQYASABKAsyCi5Ccm93c2Vy",
            "SWQSHwoJc3Vic2NyaWJlGAMgASgLMgouQnJvd3NlcklkSAASIQoLdW5zdWJz",
            "Y3JpYmUYBCABKAsyCi5Ccm93c2VySWRIADo28uIaMmNvbS50ZWFtZGV2Lmp4",
            "YnJvd3Nlci5uYXZpZ2F0aW9uLmV2ZW50LkxvYWRTdGFydGVkQgcKBXN0YWdl",
            "ImcKDExvYWRGaW5pc2hlZBIeCgpicm93c2VyX2lkGAEgASgLMgouQnJvd3Nl",
            "cklkOjfy4hozY29tLnRlYW1kZXYuanhicm93c2VyLm5hdmlnYXRpb24uZXZl",
            "bnQuTG9hZEZpbmlzaGVkIpoBChFGcmFtZUxvYWRGaW5pc2hlZBIeCgpicm93",
            "c2VyX2lkGAEgASgLMgouQnJvd3NlcklkEhoKCGZyYW1lX2lkGAIgASgLMggu",
            "RnJhbWVJZBILCgN1cmwYAyABKAk6PPLiGjhjb20udGVhbWRldi5qeGJyb3dz",
            "ZXIubmF2aWdhdGlvbi5ldmVudC5GcmFtZUxvYWRGaW5pc2hlZCK4AQoPRnJh",
            "bWVMb2FkRmFpbGVkEh4KCmJyb3dzZXJfaWQYASABKAsyCi5Ccm93c2VySWQS",
            "GgoIZnJhbWVfaWQYAiABKAsyCC5GcmFtZUlkEgsKA3VybBgDIAEoCRIgCgVl",
            "cnJvchgEIAEoDjIRLnJwYy5uZXQuTmV0RXJyb3I6OvLiGjZjb20udGVhbWRl",
            "di5qeGJyb3dzZXIubmF2aWdhdGlvbi5ldmVudC5GcmFtZUxvYWRGYWlsZWQi",
            "nQEKGUZyYW1lRG9jdW1lbnRMb2FkRmluaXNoZWQSHgoKYnJvd3Nlcl9pZBgB",
            "IAEoCzIKLkJyb3dzZXJJZBIaCghmcmFtZV9pZBgCIAEoCzIILkZyYW1lSWQ6",
            "RPLiGkBjb20udGVhbWRldi5qeGJyb3dzZXIubmF2aWdhdGlvbi5ldmVudC5G",
            "cmFtZURvY3VtZW50TG9hZEZpbmlzaGVkIqwBChFOYXZpZ2F0aW9uU3RhcnRl",
            "ZBIeCgpicm93c2VyX2lkGAEgASgLMgouQnJvd3NlcklkEgsKA3VybBgCIAEo",
            "CRIVCg1zYW1lX2RvY3VtZW50GAMgASgIEhUKDWlzX21haW5fZnJhbWUYBCAB",
            "KAg6PPLiGjhjb20udGVhbWRldi5qeGJyb3dzZXIubmF2aWdhdGlvbi5ldmVu",
            "dC5OYXZpZ2F0aW9uU3RhcnRlZCJxChFOYXZpZ2F0aW9uU3RvcHBlZBIeCgpi",
            "cm93c2VyX2lkGAEgASgLMgouQnJvd3NlcklkOjzy4ho4Y29tLnRlYW1kZXYu",
            "anhicm93c2VyLm5hdmlnYXRpb24uZXZlbnQuTmF2aWdhdGlvblN0b3BwZWQi",
            "kAEKFE5hdmlnYXRpb25SZWRpcmVjdGVkEh4KCmJyb3dzZXJfaWQYASABKAsy",
            "Ci5Ccm93c2VySWQSFwoPZGVzdGluYXRpb25fdXJsGAIgASgJOj/y4ho7Y29t",
            "LnRlYW1kZXYuanhicm93c2VyLm5hdmlnYXRpb24uZXZlbnQuTmF2aWdhdGlv",
            "blJlZGlyZWN0ZWQi3gIKEk5hdmlnYXRpb25GaW5pc2hlZBIeCgpicm93c2Vy",
            "X2lkGAEgASgLMgouQnJvd3NlcklkEhoKCGZyYW1lX2lkGAIgASgLMgguRnJh",
            "bWVJZBILCgN1cmwYAyABKAkSFQoNc2FtZV9kb2N1bWVudBgEIAEoCBIXCg9z",
            "ZXJ2ZXJfcmVkaXJlY3QYBSABKAgSEQoJY29tbWl0dGVkGAYgASgIEhIKCmVy",
            "cm9yX3BhZ2UYByABKAgSIAoFZXJyb3IYCCABKA4yES5ycGMubmV0Lk5ldEVy",
            "cm9yEhUKDWlzX21haW5fZnJhbWUYCSABKAgSGwoTZnJhZ21lbnRfbmF2aWdh",
            "dGlvbhgKIAEoCBITCgtodHRwX3N0YXR1cxgLIAEoBTo98uIaOWNvbS50ZWFt",
            "ZGV2Lmp4YnJvd3Nlci5uYXZpZ2F0aW9uLmV2ZW50Lk5hdmlnYXRpb25GaW5p",
            "c2hlZCL0AwoPU3RhcnROYXZpZ2F0aW9uEhoKBnRhcmdldBgBIAEoCzIKLkJy",
            "b3dzZXJJZBITCglzdWJzY3JpYmUYAiABKAhIABIvCgdyZXF1ZXN0GAMgASgL",
            "MhwucnBjLlN0YXJ0TmF2aWdhdGlvbi5SZXF1ZXN0SAASMQoIcmVzcG9uc2UY",
            "BCABKAsyHS5ycGMuU3RhcnROYXZpZ2F0aW9uLlJlc3BvbnNlSAAa1gEKB1Jl",
            "cXVlc3QSCwoDdXJsGAEgASgJEhgKEGhhc191c2VyX2dlc3R1cmUYAiABKAgS",
            "DwoHaXNfcG9zdBgDIAEoCBIQCghyZWRpcmVjdBgEIAEoCBIcChRpc19leHRl",
            "cm5hbF9wcm90b2NvbBgFIAEoCBIVCg1pc19tYWluX2ZyYW1lGAYgASgIOkzy",
            "4hpIY29tLnRlYW1kZXYuanhicm93c2VyLm5hdmlnYXRpb24uY2FsbGJhY2su",
            "U3RhcnROYXZpZ2F0aW9uQ2FsbGJhY2suUGFyYW1zGmoKCFJlc3BvbnNlEg4K",
            "Bmlnbm9yZRgBIAEoCDpO8uIaSmNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5uYXZp",
            "Z2F0aW9uLmNhbGxiYWNrLlN0YXJ0TmF2aWdhdGlvbkNhbGxiYWNrLlJlc3Bv",
            "bnNlQgcKBXN0YWdlIq0DChBTaG93TmV0RXJyb3JQYWdlEhoKBnRhcmdldBgB",
            "IAEoCzIKLkJyb3dzZXJJZBITCglzdWJzY3JpYmUYAiABKAhIABIwCgdyZXF1",
            "ZXN0GAMgASgLMh0ucnBjLlNob3dOZXRFcnJvclBhZ2UuUmVxdWVzdEgAEjIK",
            "CHJlc3BvbnNlGAQgASgLMh4ucnBjLlNob3dOZXRFcnJvclBhZ2UuUmVzcG9u",
            "c2VIABqHAQoHUmVxdWVzdBILCgN1cmwYASABKAkSIAoFZXJyb3IYAiABKA4y",
            "ES5ycGMubmV0Lk5ldEVycm9yOk3y4hpJY29tLnRlYW1kZXYuanhicm93c2Vy",
            "Lm5hdmlnYXRpb24uY2FsbGJhY2suU2hvd05ldEVycm9yUGFnZUNhbGxiYWNr",
            "LlBhcmFtcxpvCghSZXNwb25zZRISCgplcnJvcl9odG1sGAEgASgJOk/y4hpL",
            "Y29tLnRlYW1kZXYuanhicm93c2VyLm5hdmlnYXRpb24uY2FsbGJhY2suU2hv",
            "d05ldEVycm9yUGFnZUNhbGxiYWNrLlJlc3BvbnNlQgcKBXN0YWdlIqQDChFT",
            "aG93SHR0cEVycm9yUGFnZRIaCgZ0YXJnZXQYASABKAsyCi5Ccm93c2VySWQS",
            "EwoJc3Vic2NyaWJlGAIgASgISAASMQoHcmVxdWVzdBgDIAEoCzIeLnJwYy5T",
            "aG93SHR0cEVycm9yUGFnZS5SZXF1ZXN0SAASMwoIcmVzcG9uc2UYBCABKAsy",
            "Hy5ycGMuU2hvd0h0dHBFcnJvclBhZ2UuUmVzcG9uc2VIABp7CgdSZXF1ZXN0",
            "EgsKA3VybBgBIAEoCRITCgtodHRwX3N0YXR1cxgCIAEoBTpO8uIaSmNvbS50",
            "ZWFtZGV2Lmp4YnJvd3Nlci5uYXZpZ2F0aW9uLmNhbGxiYWNrLlNob3dIdHRw",
            "RXJyb3JQYWdlQ2FsbGJhY2suUGFyYW1zGnAKCFJlc3BvbnNlEhIKCmVycm9y",
            "X2h0bWwYASABKAk6UPLiGkxjb20udGVhbWRldi5qeGJyb3dzZXIubmF2aWdh",
            "dGlvbi5jYWxsYmFjay5TaG93SHR0cEVycm9yUGFnZUNhbGxiYWNrLlJlc3Bv",
            "bnNlQgcKBXN0YWdlIocBChNMb2FkUHJvZ3Jlc3NDaGFuZ2VkEh4KCmJyb3dz",
            "ZXJfaWQYASABKAsyCi5Ccm93c2VySWQSEAoIcHJvZ3Jlc3MYAiABKAE6PvLi",
            "Gjpjb20udGVhbWRldi5qeGJyb3dzZXIubmF2aWdhdGlvbi5ldmVudC5Mb2Fk",
            "UHJvZ3Jlc3NDaGFuZ2VkMv8MCgpOYXZpZ2F0aW9uEisKBExvYWQSEC5ycGMu",
            "TG9hZFJlcXVlc3QaES5ycGMuTG9hZFJlc3BvbnNlEjMKCUlzTG9hZGluZxIK",
            "LkJyb3dzZXJJZBoaLmdvb2dsZS5wcm90b2J1Zi5Cb29sVmFsdWUSKgoEU3Rv",
            "cBIKLkJyb3dzZXJJZBoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRI0CgZSZWxv",
            "YWQSEi5ycGMuUmVsb2FkUmVxdWVzdBoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0",
            "eRIzCglDYW5Hb0JhY2sSCi5Ccm93c2VySWQaGi5nb29nbGUucHJvdG9idWYu",
            "Qm9vbFZhbHVlEiwKBkdvQmFjaxIKLkJyb3dzZXJJZBoWLmdvb2dsZS5wcm90",
            "b2J1Zi5FbXB0eRI2CgxDYW5Hb0ZvcndhcmQSCi5Ccm93c2VySWQaGi5nb29n",
            "bGUucHJvdG9idWYuQm9vbFZhbHVlEi8KCUdvRm9yd2FyZBIKLkJyb3dzZXJJ",
            "ZBoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRIvCglHb1RvRW50cnkSCi5ycGMu",
            "SW5kZXgaFi5nb29nbGUucHJvdG9idWYuRW1wdHkSMwoHR2V0U2l6ZRIKLkJy",
            "b3dzZXJJZBocLmdvb2dsZS5wcm90b2J1Zi5VSW50MzJWYWx1ZRI6Cg9HZXRD",
            "dXJyZW50SW5kZXgSCi5Ccm93c2VySWQaGy5nb29nbGUucHJvdG9idWYuSW50",
            "MzJWYWx1ZRIsCghHZXRFbnRyeRIKLnJwYy5JbmRleBoULnJwYy5OYXZpZ2F0",
            "aW9uRW50cnkSNQoLUmVtb3ZlRW50cnkSCi5ycGMuSW5kZXgaGi5nb29nbGUu",
            "cHJvdG9idWYuQm9vbFZhbHVlEj8KD1doZW5Mb2FkU3RhcnRlZBIWLnJwYy5F",
            "dmVudFN1YnNjcmlwdGlvbhoQLnJwYy5Mb2FkU3RhcnRlZCgBMAESQQoQV2hl",
            "bkxvYWRGaW5pc2hlZBIWLnJwYy5FdmVudFN1YnNjcmlwdGlvbhoRLnJwYy5M",
            "b2FkRmluaXNoZWQoATABEksKFVdoZW5OYXZpZ2F0aW9uU3RhcnRlZBIWLnJw",
            "Yy5FdmVudFN1YnNjcmlwdGlvbhoWLnJwYy5OYXZpZ2F0aW9uU3RhcnRlZCgB",
            "MAESSwoVV2hlbk5hdmlnYXRpb25TdG9wcGVkEhYucnBjLkV2ZW50U3Vic2Ny",
            "aXB0aW9uGhYucnBjLk5hdmlnYXRpb25TdG9wcGVkKAEwARJRChhXaGVuTmF2",
            "aWdhdGlvblJlZGlyZWN0ZWQSFi5ycGMuRXZlbnRTdWJzY3JpcHRpb24aGS5y",
            "cGMuTmF2aWdhdGlvblJlZGlyZWN0ZWQoATABEk0KFldoZW5OYXZpZ2F0aW9u",
            "RmluaXNoZWQSFi5ycGMuRXZlbnRTdWJzY3JpcHRpb24aFy5ycGMuTmF2aWdh",
            "dGlvbkZpbmlzaGVkKAEwARJLChVXaGVuRnJhbWVMb2FkRmluaXNoZWQSFi5y",
            "cGMuRXZlbnRTdWJzY3JpcHRpb24aFi5ycGMuRnJhbWVMb2FkRmluaXNoZWQo",
            "ATABEkcKE1doZW5GcmFtZUxvYWRGYWlsZWQSFi5ycGMuRXZlbnRTdWJzY3Jp",
            "cHRpb24aFC5ycGMuRnJhbWVMb2FkRmFpbGVkKAEwARJbCh1XaGVuRnJhbWVE",
            "b2N1bWVudExvYWRGaW5pc2hlZBIWLnJwYy5FdmVudFN1YnNjcmlwdGlvbhoe",
            "LnJwYy5GcmFtZURvY3VtZW50TG9hZEZpbmlzaGVkKAEwARJPChdXaGVuTG9h",
            "ZFByb2dyZXNzQ2hhbmdlZBIWLnJwYy5FdmVudFN1YnNjcmlwdGlvbhoYLnJw",
            "Yy5Mb2FkUHJvZ3Jlc3NDaGFuZ2VkKAEwARJDChFPblN0YXJ0TmF2aWdhdGlv",
            "bhIULnJwYy5TdGFydE5hdmlnYXRpb24aFC5ycGMuU3RhcnROYXZpZ2F0aW9u",
            "KAEwARJGChJPblNob3dOZXRFcnJvclBhZ2USFS5ycGMuU2hvd05ldEVycm9y",
            "UGFnZRoVLnJwYy5TaG93TmV0RXJyb3JQYWdlKAEwARJJChNPblNob3dIdHRw",
            "RXJyb3JQYWdlEhYucnBjLlNob3dIdHRwRXJyb3JQYWdlGhYucnBjLlNob3dI",
            "dHRwRXJyb3JQYWdlKAEwAUKHAQotY29tLnRlYW1kZXYuanhicm93c2VyLm5h",
            "dmlnYXRpb24uaW50ZXJuYWwucnBjQg9OYXZpZ2F0aW9uUHJvdG+qAiVEb3RO",
            "ZXRCcm93c2VyLk5hdmlnYXRpb24uSW50ZXJuYWwuUnBjkgMJCALCPgQQAxgA",
            "kuQaD05hdmlnYXRpb25Qcm90b2IIZWRpdGlvbnNw6Qd6Imdvb2dsZS9wcm90",
            "b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJwYy9vcHRpb25zLnByb3Rv"));
      // FromGeneratedCode parses the bytes as a serialized file descriptor and links it against
      // the eight imported descriptors in the first array. It pairs the described messages with
      // CLR types by position, so the GeneratedClrTypeInfo entries must keep the same order as the
      // messages in the bytes. The outer entry's two nulls mean no top-level enums or extensions,
      // and its array holds 18 message entries. In each entry, the string array names the field
      // properties in order and the next array names oneofs, such as Result on LoadResponse. A
      // trailing array lists nested messages, such as StartNavigation's Request and Response.
      descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
          new Google.Protobuf.Reflection.FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::DotNetBrowser.Net.Internal.Rpc.NetworkReflection.Descriptor, global::DotNetBrowser.Net.Internal.Rpc.NetErrorReflection.Descriptor, global::DotNetBrowser.Navigation.Internal.Rpc.PageTypeReflection.Descriptor, global::DotNetBrowser.Time.Internal.Rpc.TimestampReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Event.Internal.Rpc.EventSubscriptionReflection.Descriptor, },
          new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Navigation.Internal.Rpc.LoadRequest), global::DotNetBrowser.Navigation.Internal.Rpc.LoadRequest.Parser, new[]{ "BrowserId", "Url", "PostData", "TimeoutInSeconds", "HttpHeader" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Navigation.Internal.Rpc.LoadResponse), global::DotNetBrowser.Navigation.Internal.Rpc.LoadResponse.Parser, new[]{ "Success", "Error", "TimedOut" }, new[]{ "Result" }, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Navigation.Internal.Rpc.ReloadRequest), global::DotNetBrowser.Navigation.Internal.Rpc.ReloadRequest.Parser, new[]{ "BrowserId", "IgnoreCache", "CheckForRepost" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Navigation.Internal.Rpc.NavigationEntry), global::DotNetBrowser.Navigation.Internal.Rpc.NavigationEntry.Parser, new[]{ "PageType", "Title", "Url", "OriginalUrl", "Timestamp", "HttpStatus" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Navigation.Internal.Rpc.Index), global::DotNetBrowser.Navigation.Internal.Rpc.Index.Parser, new[]{ "BrowserId", "Value" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Navigation.Internal.Rpc.LoadStarted), global::DotNetBrowser.Navigation.Internal.Rpc.LoadStarted.Parser, new[]{ "BrowserId", "Subscribe", "Unsubscribe" }, new[]{ "Stage" }, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Navigation.Internal.Rpc.LoadFinished), global::DotNetBrowser.Navigation.Internal.Rpc.LoadFinished.Parser, new[]{ "BrowserId" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Navigation.Internal.Rpc.FrameLoadFinished), global::DotNetBrowser.Navigation.Internal.Rpc.FrameLoadFinished.Parser, new[]{ "BrowserId", "FrameId", "Url" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Navigation.Internal.Rpc.FrameLoadFailed), global::DotNetBrowser.Navigation.Internal.Rpc.FrameLoadFailed.Parser, new[]{ "BrowserId", "FrameId", "Url", "Error" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Navigation.Internal.Rpc.FrameDocumentLoadFinished), global::DotNetBrowser.Navigation.Internal.Rpc.FrameDocumentLoadFinished.Parser, new[]{ "BrowserId", "FrameId" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Navigation.Internal.Rpc.NavigationStarted), global::DotNetBrowser.Navigation.Internal.Rpc.NavigationStarted.Parser, new[]{ "BrowserId", "Url", "SameDocument", "IsMainFrame" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Navigation.Internal.Rpc.NavigationStopped), global::DotNetBrowser.Navigation.Internal.Rpc.NavigationStopped.Parser, new[]{ "BrowserId" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Navigation.Internal.Rpc.NavigationRedirected), global::DotNetBrowser.Navigation.Internal.Rpc.NavigationRedirected.Parser, new[]{ "BrowserId", "DestinationUrl" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Navigation.Internal.Rpc.NavigationFinished), global::DotNetBrowser.Navigation.Internal.Rpc.NavigationFinished.Parser, new[]{ "BrowserId", "FrameId", "Url", "SameDocument", "ServerRedirect", "Committed", "ErrorPage", "Error", "IsMainFrame", "FragmentNavigation", "HttpStatus" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Navigation.Internal.Rpc.StartNavigation), global::DotNetBrowser.Navigation.Internal.Rpc.StartNavigation.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] { new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Navigation.Internal.Rpc.StartNavigation.Types.Request), global::DotNetBrowser.Navigation.Internal.Rpc.StartNavigation.Types.Request.Parser, new[]{ "Url", "HasUserGesture", "IsPost", "Redirect", "IsExternalProtocol", "IsMainFrame" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Navigation.Internal.Rpc.StartNavigation.Types.Response), global::DotNetBrowser.Navigation.Internal.Rpc.StartNavigation.Types.Response.Parser, new[]{ "Ignore" }, null, null, null)}),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Navigation.Internal.Rpc.ShowNetErrorPage), global::DotNetBrowser.Navigation.Internal.Rpc.ShowNetErrorPage.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] { new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Navigation.Internal.Rpc.ShowNetErrorPage.Types.Request), global::DotNetBrowser.Navigation.Internal.Rpc.ShowNetErrorPage.Types.Request.Parser, new[]{ "Url", "Error" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Navigation.Internal.Rpc.ShowNetErrorPage.Types.Response), global::DotNetBrowser.Navigation.Internal.Rpc.ShowNetErrorPage.Types.Response.Parser, new[]{ "ErrorHtml" }, null, null, null)}),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Navigation.Internal.Rpc.ShowHttpErrorPage), global::DotNetBrowser.Navigation.Internal.Rpc.ShowHttpErrorPage.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] { new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Navigation.Internal.Rpc.ShowHttpErrorPage.Types.Request), global::DotNetBrowser.Navigation.Internal.Rpc.ShowHttpErrorPage.Types.Request.Parser, new[]{ "Url", "HttpStatus" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Navigation.Internal.Rpc.ShowHttpErrorPage.Types.Response), global::DotNetBrowser.Navigation.Internal.Rpc.ShowHttpErrorPage.Types.Response.Parser, new[]{ "ErrorHtml" }, null, null, null)}),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Navigation.Internal.Rpc.LoadProgressChanged), global::DotNetBrowser.Navigation.Internal.Rpc.LoadProgressChanged.Parser, new[]{ "BrowserId", "Progress" }, null, null, null)
          }));
    }
    #endregion

  }
}
