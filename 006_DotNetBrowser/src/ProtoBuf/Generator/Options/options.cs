/*
 * Declares custom protobuf options as extensions on the standard field, message, enum, enum value
 * and file option messages. The static constructor builds this file's FileDescriptor from embedded
 * base64 bytes, with descriptor.proto as its only dependency, and registers the eight extensions.
 * Values can then be looked up by extension on the matching options of a descriptor. Each
 * extension's codec tag is its field number shifted left by three, plus the wire type.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoBuf.Generator.Options {

  /// <summary>Holder for reflection information generated from options.proto</summary>
  internal static partial class OptionsReflection {

    #region Descriptor
    /// <summary>File descriptor for options.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property runs the static constructor first, so the descriptor is already
      // built.
      get { return descriptor; }
    }
    /// <summary>
    /// Set once, by the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static OptionsReflection() {
      // The concatenated pieces decode as one base64 string into the serialized descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1vcHRpb25zLnByb3RvGiBnb29nbGUvcHJvdG9idWYvZGVzY3JpcHRvci5w",
            "cm90bzoyCglzZW5zaXRpdmUSHS5nb29nbGUucHJvdG9idWYuRmllbGRPcHRp",
            "b25zGJCsAyABKAg6NAoJamF2YV90eXBlEh8uZ29vZ2xlLnByb3RvYnVmLk1l",
            "c3NhZ2VPcHRpb25zGK6sAyABKAk6PAoRc2Vuc2l0aXZlX21lc3NhZ2USHy5n",
            "b29nbGUucHJvdG9idWYuTWVzc2FnZU9wdGlvbnMYr6wDIAEoCDoyCgdjY190",
            "eXBlEh8uZ29vZ2xlLnByb3RvYnVmLk1lc3NhZ2VPcHRpb25zGLCsAyABKAk6",
            "NgoOamF2YV9lbnVtX3R5cGUSHC5nb29nbGUucHJvdG9idWYuRW51bU9wdGlv",
            "bnMYsawDIAEoCTo4ChBjc2hhcnBfZW51bV90eXBlEhwuZ29vZ2xlLnByb3Rv",
            "YnVmLkVudW1PcHRpb25zGLKsAyABKAk6PwoSY3NoYXJwX3B1YmxpY19uYW1l",
            "EiEuZ29vZ2xlLnByb3RvYnVmLkVudW1WYWx1ZU9wdGlvbnMYs6wDIAEoCTo+",
            "ChZjc2hhcnBfb3V0ZXJfY2xhc3NuYW1lEhwuZ29vZ2xlLnByb3RvYnVmLkZp",
            "bGVPcHRpb25zGMKsAyABKAlCWwoiY29tLnRlYW1kZXYuanhicm93c2VyLmlu",
            "dGVybmFsLnJwY0IMT3B0aW9uc1Byb3RvqgIaUHJvdG9CdWYuR2VuZXJhdG9y",
            "Lk9wdGlvbnOSAwkIAsI+BBADGABiCGVkaXRpb25zcOkHeiJnb29nbGUvcHJv",
            "dG9idWYvY3BwX2ZlYXR1cmVzLnByb3Rv"));
      // The first null means no enum types are bound, and the last null means no message types;
      // only the extension array is supplied. Its order follows the extension declarations below.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.Reflection.DescriptorReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pb::Extension[] { OptionsExtensions.Sensitive, OptionsExtensions.JavaType, OptionsExtensions.SensitiveMessage, OptionsExtensions.CcType, OptionsExtensions.JavaEnumType, OptionsExtensions.CsharpEnumType, OptionsExtensions.CsharpPublicName, OptionsExtensions.CsharpOuterClassname }, null));
    }
    #endregion
  }
  internal static partial class OptionsExtensions {
    /// <summary>
    /// Marks a field as containing sensitive information that should not be logged
    /// in plaintext under any circumstances, e.g. passwords.
    /// </summary>
    public static readonly pb::Extension<global::Google.Protobuf.Reflection.FieldOptions, bool> Sensitive =
      new pb::Extension<global::Google.Protobuf.Reflection.FieldOptions, bool>(54800, pb::FieldCodec.ForBool(438400, false));
    /// <summary>
    /// String option on MessageOptions: 54830 * 8 = 438640, plus wire type 2 for length-delimited
    /// gives tag 438642. An empty string is returned when the option is unset.
    /// </summary>
    public static readonly pb::Extension<global::Google.Protobuf.Reflection.MessageOptions, string> JavaType =
      new pb::Extension<global::Google.Protobuf.Reflection.MessageOptions, string>(54830, pb::FieldCodec.ForString(438642, ""));
    /// <summary>
    /// Boolean option: 54831 * 8 = 438648 with wire type 0 (varint) stays 438648. False is returned
    /// when unset.
    /// </summary>
    public static readonly pb::Extension<global::Google.Protobuf.Reflection.MessageOptions, bool> SensitiveMessage =
      new pb::Extension<global::Google.Protobuf.Reflection.MessageOptions, bool>(54831, pb::FieldCodec.ForBool(438648, false));
    /// <summary>
    /// String on MessageOptions: 54832 * 8 + 2 = 438658, with an empty-string default.
    /// </summary>
    public static readonly pb::Extension<global::Google.Protobuf.Reflection.MessageOptions, string> CcType =
      new pb::Extension<global::Google.Protobuf.Reflection.MessageOptions, string>(54832, pb::FieldCodec.ForString(438658, ""));
    /// <summary>
    /// Applies to EnumOptions: 54833 * 8 + 2 = 438666 for a length-delimited string.
    /// </summary>
    public static readonly pb::Extension<global::Google.Protobuf.Reflection.EnumOptions, string> JavaEnumType =
      new pb::Extension<global::Google.Protobuf.Reflection.EnumOptions, string>(54833, pb::FieldCodec.ForString(438666, ""));
    /// <summary>
    /// Also on EnumOptions, so it needs a different number from the Java enum option: 54834 * 8 + 2
    /// = 438674.
    /// </summary>
    public static readonly pb::Extension<global::Google.Protobuf.Reflection.EnumOptions, string> CsharpEnumType =
      new pb::Extension<global::Google.Protobuf.Reflection.EnumOptions, string>(54834, pb::FieldCodec.ForString(438674, ""));
    /// <summary>
    /// Attaches a string to individual enum values: 54835 * 8 + 2 = 438682.
    /// </summary>
    public static readonly pb::Extension<global::Google.Protobuf.Reflection.EnumValueOptions, string> CsharpPublicName =
      new pb::Extension<global::Google.Protobuf.Reflection.EnumValueOptions, string>(54835, pb::FieldCodec.ForString(438682, ""));
    /// <summary>
    /// String option on FileOptions: 54850 * 8 + 2 = 438802, defaulting to an empty string when
    /// absent.
    /// </summary>
    public static readonly pb::Extension<global::Google.Protobuf.Reflection.FileOptions, string> CsharpOuterClassname =
      new pb::Extension<global::Google.Protobuf.Reflection.FileOptions, string>(54850, pb::FieldCodec.ForString(438802, ""));
  }
}

#endregion Designer generated code
