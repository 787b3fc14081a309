#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Frame.Internal.Rpc {

  /// <summary>Holder for reflection information generated from frame/frame.proto</summary>
  internal static class FrameReflection {

    #region Descriptor
    /// <summary>
    /// Written only by the static constructor, and nothing else in the class assigns it. Readers
    /// therefore get either the fully built descriptor or a TypeInitializationException, never a
    /// null or half-built value.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Entry point through which other code reaches the descriptors of this schema's messages and
    /// enums. The first read of this property is what triggers the one-time build in the static
    /// constructor.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached field with no locking and no rebuild on each call. The runtime finishes
      // the type initializer before any thread can use a static member, so this plain read sees
      // the completed descriptor on every thread.
      get { return descriptor; }
    }
    /// <summary>
    /// Runs at most once, before the first use of the class, and its step order matters. The bytes
    /// are decoded first, then each dependency's Descriptor is read, which runs that class's own
    /// initializer. Only then is the file descriptor built and stored. In the type table, ten
    /// messages share one shape: Target, Subscribe, Request and Response properties, a oneof named
    /// Stage, and nested Request and Response types. These ten are InjectCss, InjectJs,
    /// UpdateField, ReadField, EnumerateMembers, CanAccessMember, GetObjectType, InvokeMethod,
    /// SwitchPageContexts and FinishFrameLoad.
    /// </summary>
    static FrameReflection() {
      // Only the joined string is decoded, so the concatenated pieces have no meaning on their
      // own. Editing or reordering a single piece corrupts the serialized descriptor as a whole. A
      // malformed base64 string makes Convert.FromBase64String throw a FormatException, which
      // aborts this initializer and leaves the class unusable for the rest of the process.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFmcmFtZS9mcmFtZS5wcm90bxIDcnBjGhtnb29nbGUvcHJvdG9idWYvZW1w",
            "dHkucHJvdG8aHmdvb2dsZS9wcm90b2J1Zi93cmFwcGVycy5wcm90bxoXcnBj",
            "L2RvbS9ub2RlX2luZm8ucHJvdG8aFXJwYy9qcy9qc192YWx1ZS5wcm90bxoW",
            "cnBjL2pzL2pzX29iamVjdC5wcm90bxoVcnBjL3VpL2dlb21ldHJ5LnByb3Rv",
            "GhVycGMvaWRlbnRpZmllcnMucHJvdG8aHHJwYy9ldmVudF9zdWJzY3JpcHRp",
            "b24ucHJvdG8aKnJwYy9zcGVsbGNoZWNrL3NwZWxsX2NoZWNraW5nX3Jlc3Vs",
            "dC5wcm90bxoccnBjL2Jyb3dzZXIvbmF2aWdhdGlvbi5wcm90byI5Cg5Mb2Fk",
            "VXJsUmVxdWVzdBIaCghmcmFtZV9pZBgBIAEoCzIILkZyYW1lSWQSCwoDdXJs",
            "GAIgASgJImEKGEV4ZWN1dGVKYXZhU2NyaXB0UmVxdWVzdBIaCghmcmFtZV9p",
            "ZBgBIAEoCzIILkZyYW1lSWQSEwoLamF2YV9zY3JpcHQYAiABKAkSFAoMdXNl",
            "cl9nZXN0dXJlGAMgASgIIlQKDUVkaXRvckNvbW1hbmQSLAoMY29tbWFuZF9u",
            "YW1lGAEgASgLMhYucnBjLkVkaXRvckNvbW1hbmROYW1lEhUKDWNvbW1hbmRf",
            "dmFsdWUYAiABKAkiRQoRRWRpdG9yQ29tbWFuZE5hbWUSGgoIZnJhbWVfaWQY",
            "ASABKAsyCC5GcmFtZUlkEhQKDGNvbW1hbmRfbmFtZRgCIAEoCSJBCghMb2Nh",
            "dGlvbhIaCghmcmFtZV9pZBgBIAEoCzIILkZyYW1lSWQSGQoFcG9pbnQYAiAB",
            "KAsyCi5ycGMuUG9pbnQioQIKD1BvaW50SW5zcGVjdGlvbhIaCghmcmFtZV9p",
            "ZBgBIAEoCzIILkZyYW1lSWQSHwoLbG9jYWxfcG9pbnQYAiABKAsyCi5ycGMu",
            "UG9pbnQSJAoJbm9kZV9pbmZvGAMgASgLMhEucnBjLmRvbS5Ob2RlSW5mbxIo",
            "Cg11cmxfbm9kZV9pbmZvGAQgASgLMhEucnBjLmRvbS5Ob2RlSW5mbxIaChJh",
            "YnNvbHV0ZV9pbWFnZV91cmwYBSABKAkSGQoRYWJzb2x1dGVfbGlua191cmwY",
            "BiABKAkSGwoTaXNfY29udGVudF9lZGl0YWJsZRgHIAEoCDot8uIaKWNvbS50",
            "ZWFtZGV2Lmp4YnJvd3Nlci5kb20uUG9pbnRJbnNwZWN0aW9uIqcDCglJbmpl",
            "Y3RDc3MSGAoGdGFyZ2V0GAEgASgLMgguRnJhbWVJZBITCglzdWJzY3JpYmUY",
            "AiABKAhIABIpCgdyZXF1ZXN0GAMgASgLMhYucnBjLkluamVjdENzcy5SZXF1",
            "ZXN0SAASKwoIcmVzcG9uc2UYBCABKAsyFy5ycGMuSW5qZWN0Q3NzLlJlc3Bv",
            "bnNlSAAaagoHUmVxdWVzdBIaCghmcmFtZV9pZBgBIAEoCzIILkZyYW1lSWQ6",
            "Q/LiGj9jb20udGVhbWRldi5qeGJyb3dzZXIuYnJvd3Nlci5jYWxsYmFjay5J",
            "bmplY3RDc3NDYWxsYmFjay5QYXJhbXManQEKCFJlc3BvbnNlEhQKCmluamVj",
            "dF9jc3MYASABKAlIABIqCghjb250aW51ZRgCIAEoCzIWLmdvb2dsZS5wcm90",
            "b2J1Zi5FbXB0eUgAOkXy4hpBY29tLnRlYW1kZXYuanhicm93c2VyLmJyb3dz",
            "ZXIuY2FsbGJhY2suSW5qZWN0Q3NzQ2FsbGJhY2suUmVzcG9uc2VCCAoGYWN0",
            "aW9uQgcKBXN0YWdlItUCCghJbmplY3RKcxIYCgZ0YXJnZXQYASABKAsyCC5G",
            "cmFtZUlkEhMKCXN1YnNjcmliZRgCIAEoCEgAEigKB3JlcXVlc3QYAyABKAsy",
            "FS5ycGMuSW5qZWN0SnMuUmVxdWVzdEgAEioKCHJlc3BvbnNlGAQgASgLMhYu",
            "cnBjLkluamVjdEpzLlJlc3BvbnNlSAAaaQoHUmVxdWVzdBIaCghmcmFtZV9p",
            "ZBgBIAEoCzIILkZyYW1lSWQ6QvLiGj5jb20udGVhbWRldi5qeGJyb3dzZXIu",
            "YnJvd3Nlci5jYWxsYmFjay5JbmplY3RKc0NhbGxiYWNrLlBhcmFtcxpQCghS",
            "ZXNwb25zZTpE8uIaQGNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5icm93c2VyLmNh",
            "bGxiYWNrLkluamVjdEpzQ2FsbGJhY2suUmVzcG9uc2VCBwoFc3RhZ2UisQMK",
            "C1VwZGF0ZUZpZWxkEhgKBnRhcmdldBgBIAEoCzIILkZyYW1lSWQSEwoJc3Vi",
            "c2NyaWJlGAIgASgISAASKwoHcmVxdWVzdBgDIAEoCzIYLnJwYy5VcGRhdGVG",
            "aWVsZC5SZXF1ZXN0SAASLQoIcmVzcG9uc2UYBCABKAsyGS5ycGMuVXBkYXRl",
            "RmllbGQuUmVzcG9uc2VIABptCgdSZXF1ZXN0EikKD29iamVjdF9wcm94eV9p",
            "ZBgBIAEoCzIQLkpzT2JqZWN0UHJveHlJZBIaCgVmaWVsZBgCIAEoCzILLnJw",
            "Yy5NZW1iZXISGwoFdmFsdWUYAyABKAsyDC5ycGMuSnNWYWx1ZRqeAQoIUmVz",
            "cG9uc2USKQoHc3VjY2VzcxgBIAEoCzIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0",
            "eUgAEi4KDGFjY2Vzc19lcnJvchgCIAEoDjIWLnJwYy5NZW1iZXJBY2Nlc3NF",
            "cnJvckgAEi4KDHVwZGF0ZV9lcnJvchgDIAEoDjIWLnJwYy5NZW1iZXJVcGRh",
            "dGVFcnJvckgAQgcKBXZhbHVlQgcKBXN0YWdlIsoCCglSZWFkRmllbGQSGAoG",
            "dGFyZ2V0GAEgASgLMgguRnJhbWVJZBITCglzdWJzY3JpYmUYAiABKAhIABIp",
            "CgdyZXF1ZXN0GAMgASgLMhYucnBjLlJlYWRGaWVsZC5SZXF1ZXN0SAASKwoI",
            "cmVzcG9uc2UYBCABKAsyFy5ycGMuUmVhZEZpZWxkLlJlc3BvbnNlSAAaUAoH",
            "UmVxdWVzdBIpCg9vYmplY3RfcHJveHlfaWQYASABKAsyEC5Kc09iamVjdFBy",
            "b3h5SWQSGgoFZmllbGQYAiABKAsyCy5ycGMuTWVtYmVyGlsKCFJlc3BvbnNl",
            "Eh0KBWZpZWxkGAEgASgLMgwucnBjLkpzVmFsdWVIABInCgVlcnJvchgCIAEo",
            "DjIWLnJwYy5NZW1iZXJBY2Nlc3NFcnJvckgAQgcKBXZhbHVlQgcKBXN0YWdl",
            "IpACChBFbnVtZXJhdGVNZW1iZXJzEhgKBnRhcmdldBgBIAEoCzIILkZyYW1l",
            "SWQSEwoJc3Vic2NyaWJlGAIgASgISAASMAoHcmVxdWVzdBgDIAEoCzIdLnJw",
            "Yy5FbnVtZXJhdGVNZW1iZXJzLlJlcXVlc3RIABIyCghyZXNwb25zZRgEIAEo",
            "CzIeLnJwYy5FbnVtZXJhdGVNZW1iZXJzLlJlc3BvbnNlSAAaNAoHUmVxdWVz",
            "dBIpCg9vYmplY3RfcHJveHlfaWQYASABKAsyEC5Kc09iamVjdFByb3h5SWQa",
            "KAoIUmVzcG9uc2USHAoHbWVtYmVycxgBIAMoCzILLnJwYy5NZW1iZXJCBwoF",
            "c3RhZ2UicgoGTWVtYmVyEg4KBG5hbWUYASABKAlIABIPCgVpbmRleBgCIAEo",
            "DUgAOjjy4ho0Y29tLnRlYW1kZXYuanhicm93c2VyLmpzLmludGVybmFsLkpz",
            "QWNjZXNzaWJsZU1lbWJlckINCgtkZXNjcmlwdGlvbiLfAgoPQ2FuQWNjZXNz",
            "TWVtYmVyEhgKBnRhcmdldBgBIAEoCzIILkZyYW1lSWQSEwoJc3Vic2NyaWJl",
            "GAIgASgISAASLwoHcmVxdWVzdBgDIAEoCzIcLnJwYy5DYW5BY2Nlc3NNZW1i",
            "ZXIuUmVxdWVzdEgAEjEKCHJlc3BvbnNlGAQgASgLMh0ucnBjLkNhbkFjY2Vz",
            "c01lbWJlci5SZXNwb25zZUgAGlEKB1JlcXVlc3QSKQoPb2JqZWN0X3Byb3h5",
            "X2lkGAEgASgLMhAuSnNPYmplY3RQcm94eUlkEhsKBm1lbWJlchgCIAEoCzIL",
            "LnJwYy5NZW1iZXIaXQoIUmVzcG9uc2USHgoDY2FuGAEgASgOMg8ucnBjLk1l",
            "bWJlclR5cGVIABIoCgZjYW5ub3QYAiABKA4yFi5ycGMuTWVtYmVyQWNjZXNz",
            "RXJyb3JIAEIHCgV2YWx1ZUIHCgVzdGFnZSKoAgoNR2V0T2JqZWN0VHlwZRIY",
            "CgZ0YXJnZXQYASABKAsyCC5GcmFtZUlkEhMKCXN1YnNjcmliZRgCIAEoCEgA",
            "Ei0KB3JlcXVlc3QYAyABKAsyGi5ycGMuR2V0T2JqZWN0VHlwZS5SZXF1ZXN0",
            "SAASLwoIcmVzcG9uc2UYBCABKAsyGy5ycGMuR2V0T2JqZWN0VHlwZS5SZXNw",
            "b25zZUgAGjQKB1JlcXVlc3QSKQoPb2JqZWN0X3Byb3h5X2lkGAEgASgLMhAu",
            "SnNPYmplY3RQcm94eUlkGkkKCFJlc3BvbnNlEhUKC29iamVjdF90eXBlGAEg",
            "ASgJSAASHQoFZXJyb3IYAiABKAsyDC5ycGMuSnNFcnJvckgAQgcKBXZhbHVl",
            "QgcKBXN0YWdlIr4CCgxJbnZva2VNZXRob2QSGAoGdGFyZ2V0GAEgASgLMggu",
            "RnJhbWVJZBITCglzdWJzY3JpYmUYAiABKAhIABIsCgdyZXF1ZXN0GAMgASgL",
            "MhkucnBjLkludm9rZU1ldGhvZC5SZXF1ZXN0SAASLgoIcmVzcG9uc2UYBCAB",
            "KAsyGi5ycGMuSW52b2tlTWV0aG9kLlJlc3BvbnNlSAAaZAoHUmVxdWVzdBIp",
            "Cg9vYmplY3RfcHJveHlfaWQYASABKAsyEC5Kc09iamVjdFByb3h5SWQSEwoL",
            "bWV0aG9kX25hbWUYAiABKAkSGQoDYXJnGAMgAygLMgwucnBjLkpzVmFsdWUa",
            "MgoIUmVzcG9uc2USJgoMcmV0dXJuX3ZhbHVlGAEgASgLMhAucnBjLlJldHVy",
            "blZhbHVlQgcKBXN0YWdlIq4BChNTcGVsbENoZWNrQ29tcGxldGVkEhoKCGZy",
            "YW1lX2lkGAEgASgLMgguRnJhbWVJZBIUCgxjaGVja2VkX3RleHQYAiABKAkS",
            "KAoGcmVzdWx0GAMgAygLMhgucnBjLlNwZWxsQ2hlY2tpbmdSZXN1bHQ6O/Li",
            "Gjdjb20udGVhbWRldi5qeGJyb3dzZXIuYnJvd3Nlci5ldmVudC5TcGVsbENo",
            "ZWNrQ29tcGxldGVkIm4KGkNyZWF0ZUpzUHJveHlPYmplY3RSZXF1ZXN0EhoK",
            "CGZyYW1lX2lkGAEgASgLMgguRnJhbWVJZBITCgtpc19mdW5jdGlvbhgCIAEo",
            "CBIOCgZmaWVsZHMYAyADKAkSDwoHbWV0aG9kcxgEIAMoCSKdAgoSU3dpdGNo",
            "UGFnZUNvbnRleHRzEhgKBnRhcmdldBgBIAEoCzIILkZyYW1lSWQSEwoJc3Vi",
            "c2NyaWJlGAIgASgISAASMgoHcmVxdWVzdBgDIAEoCzIfLnJwYy5Td2l0Y2hQ",
            "YWdlQ29udGV4dHMuUmVxdWVzdEgAEjQKCHJlc3BvbnNlGAQgASgLMiAucnBj",
            "LlN3aXRjaFBhZ2VDb250ZXh0cy5SZXNwb25zZUgAGlkKB1JlcXVlc3QSJgoO",
            "b2xkX2NvbnRleHRfaWQYASABKAsyDi5QYWdlQ29udGV4dElkEiYKDm5ld19j",
            "b250ZXh0X2lkGAIgASgLMg4uUGFnZUNvbnRleHRJZBoKCghSZXNwb25zZUIH",
            "CgVzdGFnZSK+AgoPRmluaXNoRnJhbWVMb2FkEhgKBnRhcmdldBgBIAEoCzII",
            "LkZyYW1lSWQSEwoJc3Vic2NyaWJlGAIgASgISAASLwoHcmVxdWVzdBgDIAEo",
            "CzIcLnJwYy5GaW5pc2hGcmFtZUxvYWQuUmVxdWVzdEgAEjEKCHJlc3BvbnNl",
            "GAQgASgLMh0ucnBjLkZpbmlzaEZyYW1lTG9hZC5SZXNwb25zZUgAGoIBCgdS",
            "ZXF1ZXN0EiUKBWV2ZW50GAEgASgLMhYucnBjLkZyYW1lTG9hZEZpbmlzaGVk",
            "OlDy4hpMY29tLnRlYW1kZXYuanhicm93c2VyLmZyYW1lLmludGVybmFsLmNh",
            "bGxiYWNrLkZpbmlzaEZyYW1lTG9hZENhbGxiYWNrLlBhcmFtcxoKCghSZXNw",
            "b25zZUIHCgVzdGFnZSJFCgxQb2ludEluRnJhbWUSGgoIZnJhbWVfaWQYASAB",
            "KAsyCC5GcmFtZUlkEhkKBXBvaW50GAIgASgLMgoucnBjLlBvaW50KkAKCk1l",
            "bWJlclR5cGUSGwoXTUVNQkVSX1RZUEVfVU5TUEVDSUZJRUQQABIKCgZNRVRI",
            "T0QQARIJCgVGSUVMRBACKpQBChFNZW1iZXJBY2Nlc3NFcnJvchIjCh9NRU1C",
            "RVJfQUNDRVNTX0VSUk9SX1VOU1BFQ0lGSUVEEAASFAoQT0JKRUNUX05PVF9G",
            "T1VORBABEhQKEE1FTUJFUl9OT1RfRk9VTkQQAhIXChNNRU1CRVJfSU5BQ0NF",
            "U1NJQkxFEAMSFQoRQU1CSUdVT1VTX01FTUJFUlMQBCpgChFNZW1iZXJVcGRh",
            "dGVFcnJvchIjCh9NRU1CRVJfVVBEQVRFX0VSUk9SX1VOU1BFQ0lGSUVEEAAS",
            "EAoMV1JJVElOR19OVUxMEAESFAoQQ09OVkVSU0lPTl9FUlJPUhACMscMCgVG",
            "cmFtZRI2CgdMb2FkVXJsEhMucnBjLkxvYWRVcmxSZXF1ZXN0GhYuZ29vZ2xl",
            "LnByb3RvYnVmLkVtcHR5EkAKEUV4ZWN1dGVKYXZhU2NyaXB0Eh0ucnBjLkV4",
            "ZWN1dGVKYXZhU2NyaXB0UmVxdWVzdBoMLnJwYy5Kc1ZhbHVlEioKC0dldERv",
            "Y3VtZW50EgguRnJhbWVJZBoRLnJwYy5kb20uTm9kZUluZm8SMQoHR2V0SHRt",
            "bBIILkZyYW1lSWQaHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSMQoH",
            "R2V0VGV4dBIILkZyYW1lSWQaHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFs",
            "dWUSMQoHR2V0TmFtZRIILkZyYW1lSWQaHC5nb29nbGUucHJvdG9idWYuU3Ry",
            "aW5nVmFsdWUSLgoHSW5zcGVjdBINLnJwYy5Mb2NhdGlvbhoULnJwYy5Qb2lu",
            "dEluc3BlY3Rpb24SRgoURXhlY3V0ZUVkaXRvckNvbW1hbmQSEi5ycGMuRWRp",
            "dG9yQ29tbWFuZBoaLmdvb2dsZS5wcm90b2J1Zi5Cb29sVmFsdWUSTAoWSXNF",
            "ZGl0b3JDb21tYW5kRW5hYmxlZBIWLnJwYy5FZGl0b3JDb21tYW5kTmFtZRoa",
            "Lmdvb2dsZS5wcm90b2J1Zi5Cb29sVmFsdWUSPAoSR2V0U2VsZWN0aW9uQXNU",
            "ZXh0EgguRnJhbWVJZBocLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI+",
            "ChRHZXRTZWxlY3Rpb25Bc01hcmt1cBIILkZyYW1lSWQaHC5nb29nbGUucHJv",
            "dG9idWYuU3RyaW5nVmFsdWUSNAoMSGFzU2VsZWN0aW9uEgguRnJhbWVJZBoa",
            "Lmdvb2dsZS5wcm90b2J1Zi5Cb29sVmFsdWUSSAoTQ3JlYXRlSnNQcm94eU9i",
            "amVjdBIfLnJwYy5DcmVhdGVKc1Byb3h5T2JqZWN0UmVxdWVzdBoQLkpzT2Jq",
            "ZWN0UHJveHlJZBJDCiJUcmFuc2Zvcm1GcmFtZVBvaW50VG9Sb290Vmlld1Bv",
            "aW50EhEucnBjLlBvaW50SW5GcmFtZRoKLnJwYy5Qb2ludBI7Ch5UcmFuc2Zv",
            "cm1Sb290UG9pbnRUb0ZyYW1lUG9pbnQSDS5ycGMuTG9jYXRpb24aCi5ycGMu",
            "UG9pbnQSTwoXV2hlblNwZWxsQ2hlY2tDb21wbGV0ZWQSFi5ycGMuRXZlbnRT",
            "dWJzY3JpcHRpb24aGC5ycGMuU3BlbGxDaGVja0NvbXBsZXRlZCgBMAESMQoL",
            "T25JbmplY3RDc3MSDi5ycGMuSW5qZWN0Q3NzGg4ucnBjLkluamVjdENzcygB",
            "MAESLgoKT25JbmplY3RKcxINLnJwYy5JbmplY3RKcxoNLnJwYy5JbmplY3RK",
            "cygBMAESQwoRT25DYW5BY2Nlc3NNZW1iZXISFC5ycGMuQ2FuQWNjZXNzTWVt",
            "YmVyGhQucnBjLkNhbkFjY2Vzc01lbWJlcigBMAESPQoPT25HZXRPYmplY3RU",
            "eXBlEhIucnBjLkdldE9iamVjdFR5cGUaEi5ycGMuR2V0T2JqZWN0VHlwZSgB",
            "MAESOgoOT25JbnZva2VNZXRob2QSES5ycGMuSW52b2tlTWV0aG9kGhEucnBj",
            "Lkludm9rZU1ldGhvZCgBMAESMQoLT25SZWFkRmllbGQSDi5ycGMuUmVhZEZp",
            "ZWxkGg4ucnBjLlJlYWRGaWVsZCgBMAESNwoNT25VcGRhdGVGaWVsZBIQLnJw",
            "Yy5VcGRhdGVGaWVsZBoQLnJwYy5VcGRhdGVGaWVsZCgBMAESRgoST25FbnVt",
            "ZXJhdGVNZW1iZXJzEhUucnBjLkVudW1lcmF0ZU1lbWJlcnMaFS5ycGMuRW51",
            "bWVyYXRlTWVtYmVycygBMAESQwoRT25GaW5pc2hGcmFtZUxvYWQSFC5ycGMu",
            "RmluaXNoRnJhbWVMb2FkGhQucnBjLkZpbmlzaEZyYW1lTG9hZCgBMAESTAoU",
            "T25Td2l0Y2hQYWdlQ29udGV4dHMSFy5ycGMuU3dpdGNoUGFnZUNvbnRleHRz",
            "GhcucnBjLlN3aXRjaFBhZ2VDb250ZXh0cygBMAFCcwooY29tLnRlYW1kZXYu",
            "anhicm93c2VyLmZyYW1lLmludGVybmFsLnJwY0IKRnJhbWVQcm90b6oCIERv",
            "dE5ldEJyb3dzZXIuRnJhbWUuSW50ZXJuYWwuUnBjkgMJCALCPgQQAxgAkuQa",
            "CkZyYW1lUHJvdG9iCGVkaXRpb25zcOkHeiJnb29nbGUvcHJvdG9idWYvY3Bw",
            "X2ZlYXR1cmVzLnByb3RvehFycGMvb3B0aW9ucy5wcm90bw=="));
      // FromGeneratedCode parses the bytes and resolves cross-file type references against the
      // dependency array, which it checks against the imports recorded in the data. The table
      // passes the three enums, then null for extensions, then twenty message entries. Entries
      // match schema types by position, not by name. For example, the seventh entry, InjectCss,
      // must describe the seventh message, and its two nested entries map to its nested Request
      // and Response in that order. Property-name strings must equal the C# property names because
      // field accessors are bound from them. Member's Name and Index share the Description oneof,
      // and a null name list marks an empty Response.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::DotNetBrowser.Dom.Internal.Rpc.NodeInfoReflection.Descriptor, global::DotNetBrowser.Js.Internal.Rpc.JsValueReflection.Descriptor, global::DotNetBrowser.Js.Internal.Rpc.JsObjectReflection.Descriptor, global::DotNetBrowser.Ui.Internal.Rpc.GeometryReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Event.Internal.Rpc.EventSubscriptionReflection.Descriptor, global::DotNetBrowser.SpellCheck.Internal.Rpc.SpellCheckingResultReflection.Descriptor, global::DotNetBrowser.Navigation.Internal.Rpc.NavigationReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Frame.Internal.Rpc.MemberType), typeof(global::DotNetBrowser.Frame.Internal.Rpc.MemberAccessError), typeof(global::DotNetBrowser.Frame.Internal.Rpc.MemberUpdateError), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.LoadUrlRequest), global::DotNetBrowser.Frame.Internal.Rpc.LoadUrlRequest.Parser, new[]{ "FrameId", "Url" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.ExecuteJavaScriptRequest), global::DotNetBrowser.Frame.Internal.Rpc.ExecuteJavaScriptRequest.Parser, new[]{ "FrameId", "JavaScript", "UserGesture" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.EditorCommand), global::DotNetBrowser.Frame.Internal.Rpc.EditorCommand.Parser, new[]{ "CommandName", "CommandValue" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.EditorCommandName), global::DotNetBrowser.Frame.Internal.Rpc.EditorCommandName.Parser, new[]{ "FrameId", "CommandName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.Location), global::DotNetBrowser.Frame.Internal.Rpc.Location.Parser, new[]{ "FrameId", "Point" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.PointInspection), global::DotNetBrowser.Frame.Internal.Rpc.PointInspection.Parser, new[]{ "FrameId", "LocalPoint", "NodeInfo", "UrlNodeInfo", "AbsoluteImageUrl", "AbsoluteLinkUrl", "IsContentEditable" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.InjectCss), global::DotNetBrowser.Frame.Internal.Rpc.InjectCss.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.InjectCss.Types.Request), global::DotNetBrowser.Frame.Internal.Rpc.InjectCss.Types.Request.Parser, new[]{ "FrameId" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.InjectCss.Types.Response), global::DotNetBrowser.Frame.Internal.Rpc.InjectCss.Types.Response.Parser, new[]{ "InjectCss", "Continue" }, new[]{ "Action" }, null, null, null),
            }),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.InjectJs), global::DotNetBrowser.Frame.Internal.Rpc.InjectJs.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.InjectJs.Types.Request), global::DotNetBrowser.Frame.Internal.Rpc.InjectJs.Types.Request.Parser, new[]{ "FrameId" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.InjectJs.Types.Response), global::DotNetBrowser.Frame.Internal.Rpc.InjectJs.Types.Response.Parser, null, null, null, null, null),
            }),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.UpdateField), global::DotNetBrowser.Frame.Internal.Rpc.UpdateField.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.UpdateField.Types.Request), global::DotNetBrowser.Frame.Internal.Rpc.UpdateField.Types.Request.Parser, new[]{ "ObjectProxyId", "Field", "Value" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.UpdateField.Types.Response), global::DotNetBrowser.Frame.Internal.Rpc.UpdateField.Types.Response.Parser, new[]{ "Success", "AccessError", "UpdateError" }, new[]{ "Value" }, null, null, null),
            }),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.ReadField), global::DotNetBrowser.Frame.Internal.Rpc.ReadField.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.ReadField.Types.Request), global::DotNetBrowser.Frame.Internal.Rpc.ReadField.Types.Request.Parser, new[]{ "ObjectProxyId", "Field" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.ReadField.Types.Response), global::DotNetBrowser.Frame.Internal.Rpc.ReadField.Types.Response.Parser, new[]{ "Field", "Error" }, new[]{ "Value" }, null, null, null),
            }),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.EnumerateMembers), global::DotNetBrowser.Frame.Internal.Rpc.EnumerateMembers.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.EnumerateMembers.Types.Request), global::DotNetBrowser.Frame.Internal.Rpc.EnumerateMembers.Types.Request.Parser, new[]{ "ObjectProxyId" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.EnumerateMembers.Types.Response), global::DotNetBrowser.Frame.Internal.Rpc.EnumerateMembers.Types.Response.Parser, new[]{ "Members" }, null, null, null, null),
            }),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.Member), global::DotNetBrowser.Frame.Internal.Rpc.Member.Parser, new[]{ "Name", "Index" }, new[]{ "Description" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.CanAccessMember), global::DotNetBrowser.Frame.Internal.Rpc.CanAccessMember.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.CanAccessMember.Types.Request), global::DotNetBrowser.Frame.Internal.Rpc.CanAccessMember.Types.Request.Parser, new[]{ "ObjectProxyId", "Member" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.CanAccessMember.Types.Response), global::DotNetBrowser.Frame.Internal.Rpc.CanAccessMember.Types.Response.Parser, new[]{ "Can", "Cannot" }, new[]{ "Value" }, null, null, null),
            }),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.GetObjectType), global::DotNetBrowser.Frame.Internal.Rpc.GetObjectType.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.GetObjectType.Types.Request), global::DotNetBrowser.Frame.Internal.Rpc.GetObjectType.Types.Request.Parser, new[]{ "ObjectProxyId" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.GetObjectType.Types.Response), global::DotNetBrowser.Frame.Internal.Rpc.GetObjectType.Types.Response.Parser, new[]{ "ObjectType", "Error" }, new[]{ "Value" }, null, null, null),
            }),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.InvokeMethod), global::DotNetBrowser.Frame.Internal.Rpc.InvokeMethod.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.InvokeMethod.Types.Request), global::DotNetBrowser.Frame.Internal.Rpc.InvokeMethod.Types.Request.Parser, new[]{ "ObjectProxyId", "MethodName", "Arg" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.InvokeMethod.Types.Response), global::DotNetBrowser.Frame.Internal.Rpc.InvokeMethod.Types.Response.Parser, new[]{ "ReturnValue" }, null, null, null, null),
            }),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.SpellCheckCompleted), global::DotNetBrowser.Frame.Internal.Rpc.SpellCheckCompleted.Parser, new[]{ "FrameId", "CheckedText", "Result" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.CreateJsProxyObjectRequest), global::DotNetBrowser.Frame.Internal.Rpc.CreateJsProxyObjectRequest.Parser, new[]{ "FrameId", "IsFunction", "Fields", "Methods" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.SwitchPageContexts), global::DotNetBrowser.Frame.Internal.Rpc.SwitchPageContexts.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.SwitchPageContexts.Types.Request), global::DotNetBrowser.Frame.Internal.Rpc.SwitchPageContexts.Types.Request.Parser, new[]{ "OldContextId", "NewContextId" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.SwitchPageContexts.Types.Response), global::DotNetBrowser.Frame.Internal.Rpc.SwitchPageContexts.Types.Response.Parser, null, null, null, null, null),
            }),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.FinishFrameLoad), global::DotNetBrowser.Frame.Internal.Rpc.FinishFrameLoad.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.FinishFrameLoad.Types.Request), global::DotNetBrowser.Frame.Internal.Rpc.FinishFrameLoad.Types.Request.Parser, new[]{ "Event" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.FinishFrameLoad.Types.Response), global::DotNetBrowser.Frame.Internal.Rpc.FinishFrameLoad.Types.Response.Parser, null, null, null, null, null),
            }),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.PointInFrame), global::DotNetBrowser.Frame.Internal.Rpc.PointInFrame.Parser, new[]{ "FrameId", "Point" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
