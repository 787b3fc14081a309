#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Ui.Internal.Rpc {
  /// <summary>Holder for reflection information generated from dom/dom_key_code.proto</summary>
  internal static class DomKeyCodeReflection {
    #region Descriptor

    /// <summary>File descriptor for dom/dom_key_code.proto</summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Entry point for reflection over the key-code enum. Protobuf code that needs the enum's
    /// descriptor reaches it through this property rather than through the private field.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor finishes before this getter can run, so it returns the fully built
      // descriptor rather than null. If the constructor threw, every access raises
      // TypeInitializationException instead, and the class stays unusable for the rest of the
      // process.
      get { return descriptor; }
    }

    /// <summary>
    /// The steps run in a fixed order: the bytes are decoded first and the descriptor is built from
    /// them second. The field is assigned only after both steps succeed, so no reader can see a
    /// half-built descriptor. The runtime also ensures that concurrent first accesses from several
    /// threads trigger this body just once.
    /// </summary>
    static DomKeyCodeReflection() {
      // The Base64 text is split into fragments that string.Concat joins back into one string
      // before decoding. The decoded bytes are a serialized descriptor of the proto file. Any edit
      // to the fragments that breaks the Base64 format makes FromBase64String throw
      // FormatException inside the static constructor, which then blocks all use of the class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZkb20vZG9tX2tleV9jb2RlLnByb3RvEgdycGMuZG9tKr8dCgpEb21LZXlD",
            "b2RlEhwKGERPTV9LRVlfQ09ERV9VTlNQRUNJRklFRBAAEggKBE5PTkUQARIJ",
            "CgVIWVBFUhACEgkKBVNVUEVSEAMSBgoCRk4QBBILCgdGTl9MT0NLEAUSCwoH",
            "U1VTUEVORBAGEgoKBlJFU1VNRRAHEgkKBVRVUkJPEAgSGQoVUFJJVkFDWV9T",
            "Q1JFRU5fVE9HR0xFEAkSCQoFU0xFRVAQChILCgdXQUtFX1VQEAsSGgoWRElT",
            "UExBWV9UT0dHTEVfSU5UX0VYVBAMEhAKDFVTQl9SRVNFUlZFRBANEhcKE1VT",
            "Ql9FUlJPUl9ST0xMX09WRVIQDhIRCg1VU0JfUE9TVF9GQUlMEA8SFwoTVVNC",
            "X0VSUk9SX1VOREVGSU5FRBAQEggKBFVTX0EQERIICgRVU19CEBISCAoEVVNf",
            "QxATEggKBFVTX0QQFBIICgRVU19FEBUSCAoEVVNfRhAWEggKBFVTX0cQFxII",
            "CgRVU19IEBgSCAoEVVNfSRAZEggKBFVTX0oQGhIICgRVU19LEBsSCAoEVVNf",
            "TBAcEggKBFVTX00QHRIICgRVU19OEB4SCAoEVVNfTxAfEggKBFVTX1AQIBII",
            "CgRVU19RECESCAoEVVNfUhAiEggKBFVTX1MQIxIICgRVU19UECQSCAoEVVNf",
            "VRAlEggKBFVTX1YQJhIICgRVU19XECcSCAoEVVNfWBAoEggKBFVTX1kQKRII",
            "CgRVU19aECoSCgoGRElHSVQxECsSCgoGRElHSVQyECwSCgoGRElHSVQzEC0S",
            "CgoGRElHSVQ0EC4SCgoGRElHSVQ1EC8SCgoGRElHSVQ2EDASCgoGRElHSVQ3",
            "EDESCgoGRElHSVQ4EDISCgoGRElHSVQ5EDMSCgoGRElHSVQwEDQSCQoFRU5U",
            "RVIQNRIKCgZFU0NBUEUQNhINCglCQUNLU1BBQ0UQNxIHCgNUQUIQOBIJCgVT",
            "UEFDRRA5EgkKBU1JTlVTEDoSCQoFRVFVQUwQOxIQCgxCUkFDS0VUX0xFRlQQ",
            "PBIRCg1CUkFDS0VUX1JJR0hUED0SDQoJQkFDS1NMQVNIED4SDQoJU0VNSUNP",
            "TE9OED8SCQoFUVVPVEUQQBINCglCQUNLUVVPVEUQQRIJCgVDT01NQRBCEgoK",
            "BlBFUklPRBBDEgkKBVNMQVNIEEQSDQoJQ0FQU19MT0NLEEUSBgoCRjEQRhIG",
            "CgJGMhBHEgYKAkYzEEgSBgoCRjQQSRIGCgJGNRBKEgYKAkY2EEsSBgoCRjcQ",
            "TBIGCgJGOBBNEgYKAkY5EE4SBwoDRjEwEE8SBwoDRjExEFASBwoDRjEyEFES",
            "EAoMUFJJTlRfU0NSRUVOEFISDwoLU0NST0xMX0xPQ0sQUxIJCgVQQVVTRRBU",
            "EgoKBklOU0VSVBBVEggKBEhPTUUQVhILCgdQQUdFX1VQEFcSBwoDREVMEFgS",
            "BwoDRU5EEFkSDQoJUEFHRV9ET1dOEFoSDwoLQVJST1dfUklHSFQQWxIOCgpB",
            "UlJPV19MRUZUEFwSDgoKQVJST1dfRE9XThBdEgwKCEFSUk9XX1VQEF4SDAoI",
            "TlVNX0xPQ0sQXxIRCg1OVU1QQURfRElWSURFEGASEwoPTlVNUEFEX01VTFRJ",
            "UExZEGESEwoPTlVNUEFEX1NVQlRSQUNUEGISDgoKTlVNUEFEX0FERBBjEhAK",
            "DE5VTVBBRF9FTlRFUhBkEgsKB05VTVBBRDEQZRILCgdOVU1QQUQyEGYSCwoH",
            "TlVNUEFEMxBnEgsKB05VTVBBRDQQaBILCgdOVU1QQUQ1EGkSCwoHTlVNUEFE",
            "NhBqEgsKB05VTVBBRDcQaxILCgdOVU1QQUQ4EGwSCwoHTlVNUEFEORBtEgsK",
            "B05VTVBBRDAQbhISCg5OVU1QQURfREVDSU1BTBBvEhIKDklOVExfQkFDS1NM",
            "QVNIEHASEAoMQ09OVEVYVF9NRU5VEHESCQoFUE9XRVIQchIQCgxOVU1QQURf",
            "RVFVQUwQcxIHCgNGMTMQdBIHCgNGMTQQdRIHCgNGMTUQdhIHCgNGMTYQdxIH",
            "CgNGMTcQeBIHCgNGMTgQeRIHCgNGMTkQehIHCgNGMjAQexIHCgNGMjEQfBIH",
            "CgNGMjIQfRIHCgNGMjMQfhIHCgNGMjQQfxIJCgRPUEVOEIABEgkKBEhFTFAQ",
            "gQESCwoGU0VMRUNUEIIBEgoKBUFHQUlOEIMBEgkKBFVORE8QhAESCAoDQ1VU",
            "EIUBEgkKBENPUFkQhgESCgoFUEFTVEUQhwESCQoERklORBCIARIQCgtWT0xV",
            "TUVfTVVURRCJARIOCglWT0xVTUVfVVAQigESEAoLVk9MVU1FX0RPV04QiwES",
            "EQoMTlVNUEFEX0NPTU1BEIwBEgwKB0lOVExfUk8QjQESDgoJS0FOQV9NT0RF",
            "EI4BEg0KCElOVExfWUVOEI8BEgwKB0NPTlZFUlQQkAESEAoLTk9OX0NPTlZF",
            "UlQQkQESCgoFTEFORzEQkgESCgoFTEFORzIQkwESCgoFTEFORzMQlAESCgoF",
            "TEFORzQQlQESCgoFTEFORzUQlgESCgoFQUJPUlQQlwESCgoFUFJPUFMQmAES",
            "FgoRTlVNUEFEX1BBUkVOX0xFRlQQmQESFwoSTlVNUEFEX1BBUkVOX1JJR0hU",
            "EJoBEhUKEE5VTVBBRF9CQUNLU1BBQ0UQmwESGAoTTlVNUEFEX01FTU9SWV9T",
            "VE9SRRCcARIZChROVU1QQURfTUVNT1JZX1JFQ0FMTBCdARIYChNOVU1QQURf",
            "TUVNT1JZX0NMRUFSEJ4BEhYKEU5VTVBBRF9NRU1PUllfQUREEJ8BEhsKFk5V",
            "TVBBRF9NRU1PUllfU1VCVFJBQ1QQoAESFwoSTlVNUEFEX1NJR05fQ0hBTkdF",
            "EKEBEhEKDE5VTVBBRF9DTEVBUhCiARIXChJOVU1QQURfQ0xFQVJfRU5UUlkQ",
            "owESEQoMQ09OVFJPTF9MRUZUEKQBEg8KClNISUZUX0xFRlQQpQESDQoIQUxU",
            "X0xFRlQQpgESDgoJTUVUQV9MRUZUEKcBEhIKDUNPTlRST0xfUklHSFQQqAES",
            "EAoLU0hJRlRfUklHSFQQqQESDgoJQUxUX1JJR0hUEKoBEg8KCk1FVEFfUklH",
            "SFQQqwESCQoESU5GTxCsARIaChVDTE9TRURfQ0FQVElPTl9UT0dHTEUQrQES",
            "EgoNQlJJR0hUTkVTU19VUBCuARIUCg9CUklHSFRORVNTX0RPV04QrwESFgoR",
            "QlJJR0hUTkVTU19UT0dHTEUQsAESGAoTQlJJR0hUTkVTU19NSU5JTUlVTRCx",
            "ARIXChJCUklHSFRORVNTX01BWElNVU0QsgESFAoPQlJJR0hUTkVTU19BVVRP",
            "ELMBEhEKDEtCRF9JTExVTV9VUBC0ARITCg5LQkRfSUxMVU1fRE9XThC1ARIP",
            "CgpNRURJQV9MQVNUELYBEhEKDExBVU5DSF9QSE9ORRC3ARISCg1QUk9HUkFN",
            "X0dVSURFELgBEgkKBEVYSVQQuQESDwoKQ0hBTk5FTF9VUBC6ARIRCgxDSEFO",
            "TkVMX0RPV04QuwESDwoKTUVESUFfUExBWRC8ARIQCgtNRURJQV9QQVVTRRC9",
            "ARIRCgxNRURJQV9SRUNPUkQQvgESFwoSTUVESUFfRkFTVF9GT1JXQVJEEL8B",
            "EhEKDE1FRElBX1JFV0lORBDAARIVChBNRURJQV9UUkFDS19ORVhUEMEBEhkK",
            "FE1FRElBX1RSQUNLX1BSRVZJT1VTEMIBEg8KCk1FRElBX1NUT1AQwwESCgoF",
            "RUpFQ1QQxAESFQoQTUVESUFfUExBWV9QQVVTRRDFARIYChNTUEVFQ0hfSU5Q",
            "VVRfVE9HR0xFEMYBEg8KCkJBU1NfQk9PU1QQxwESEQoMTUVESUFfU0VMRUNU",
            "EMgBEhoKFUxBVU5DSF9XT1JEX1BST0NFU1NPUhDJARIXChJMQVVOQ0hfU1BS",
            "RUFEU0hFRVQQygESEAoLTEFVTkNIX01BSUwQywESFAoPTEFVTkNIX0NPTlRB",
            "Q1RTEMwBEhQKD0xBVU5DSF9DQUxFTkRBUhDNARIQCgtMQVVOQ0hfQVBQMhDO",
            "ARIQCgtMQVVOQ0hfQVBQMRDPARIcChdMQVVOQ0hfSU5URVJORVRfQlJPV1NF",
            "UhDQARIMCgdMT0dfT0ZGENEBEhAKC0xPQ0tfU0NSRUVOENIBEhkKFExBVU5D",
            "SF9DT05UUk9MX1BBTkVMENMBEhAKC1NFTEVDVF9UQVNLENQBEhUKEExBVU5D",
            "SF9ET0NVTUVOVFMQ1QESEAoLU1BFTExfQ0hFQ0sQ1gESGwoWTEFVTkNIX0tF",
            "WUJPQVJEX0xBWU9VVBDXARIYChNMQVVOQ0hfU0NSRUVOX1NBVkVSENgBEhUK",
            "EExBVU5DSF9BU1NJU1RBTlQQ2QESGQoUTEFVTkNIX0FVRElPX0JST1dTRVIQ",
            "2gESCAoDTkVXENsBEgoKBUNMT1NFENwBEgkKBFNBVkUQ3QESCgoFUFJJTlQQ",
            "3gESEwoOQlJPV1NFUl9TRUFSQ0gQ3wESEQoMQlJPV1NFUl9IT01FEOABEhEK",
            "DEJST1dTRVJfQkFDSxDhARIUCg9CUk9XU0VSX0ZPUldBUkQQ4gESEQoMQlJP",
            "V1NFUl9TVE9QEOMBEhQKD0JST1dTRVJfUkVGUkVTSBDkARIWChFCUk9XU0VS",
            "X0ZBVk9SSVRFUxDlARIMCgdaT09NX0lOEOYBEg0KCFpPT01fT1VUEOcBEhAK",
            "C1pPT01fVE9HR0xFEOgBEgkKBFJFRE8Q6QESDwoKTUFJTF9SRVBMWRDqARIR",
            "CgxNQUlMX0ZPUldBUkQQ6wESDgoJTUFJTF9TRU5EEOwBEhsKFktFWUJPQVJE",
            "X0xBWU9VVF9TRUxFQ1QQ7QESFQoQU0hPV19BTExfV0lORE9XUxDuARpPiuMa",
            "JGNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5kb20uRG9tS2V5Q29kZZLjGiNEb3RO",
            "ZXRCcm93c2VyLkRvbS5FdmVudHMuRG9tS2V5Q29kZUJyCiZjb20udGVhbWRl",
            "di5qeGJyb3dzZXIuZG9tLmludGVybmFsLnJwY0IMRG9tQ29kZVByb3RvqgId",
            "RG90TmV0QnJvd3Nlci5VaS5JbnRlcm5hbC5ScGOSAwkIAsI+BBADGACS5BoM",
            "RG9tQ29kZVByb3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3RvYnVmL2Nw",
            "cF9mZWF0dXJlcy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
      // The empty array means no other file descriptors are supplied as dependencies for this one.
      // GeneratedClrTypeInfo lists DomKeyCode as the single enum type of this file and passes null
      // for both extensions and message types. The descriptor's enum is therefore bound to that
      // CLR enum and to nothing else. If the bytes cannot be parsed as a descriptor or do not
      // match the supplied types, the exception escapes this constructor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] { typeof(global::DotNetBrowser.Ui.Internal.Rpc.DomKeyCode), }, null, null));
    }
    #endregion
  }
}

#endregion Designer generated code
