/*
 * Reads and writes custom protobuf option values kept as extension fields on the descriptor option
 * messages of Google.Protobuf.Reflection: field, message, file and service options. Each option is
 * a getter and setter pair bound to one extension field number through protobuf-net's Extensible
 * helpers. The only state is the extension data carried by the options object itself. Getters
 * accept a null options object and return false, null or the type's default, while setters pass
 * the object straight through. No two pairs in the class share a field number, and each number is
 * read and written only on the options type its pair extends.
 */
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Logging;
using DotNetBrowser.Serialization;
using DotNetBrowser.Serialization.Impl;
#pragma warning disable 612
#pragma warning disable 1591

/// <summary>
/// Holds static extension methods only. A caller writes opts.SetRequired(true) and later
/// opts.GetRequired() to round-trip through field 73812, and nothing is cached here between the two
/// calls.
/// </summary>
internal static class Extensions
{
    /// <summary>
    /// The null guard returns before protobuf-net is touched, so GetRequired(null) yields false.
    /// For a non-null object the value comes from the extension data under 73812, read back as a
    /// bool.
    /// </summary>
    internal static bool GetRequired(this Google.Protobuf.Reflection.FieldOptions obj)
        => obj == null ? false : ProtoBuf.Extensible.GetValue<bool>(obj, 73812);

    /// <summary>
    /// Appends a new occurrence of 73812 rather than clearing earlier ones, so calling it twice
    /// leaves both entries in the extension data. The number must match GetRequired exactly, or the
    /// value written here is never read back.
    /// </summary>
    internal static void SetRequired(this Google.Protobuf.Reflection.FieldOptions obj, bool value)
        => ProtoBuf.Extensible.AppendValue<bool>(obj, 73812, value);

    /// <summary>
    /// Follows the same pattern as the bool getters, but the null case yields
    /// default(IfMissingOption): null if that type is a class, a zeroed value if it is a struct.
    /// </summary>
    internal static IfMissingOption GetIfMissing(this Google.Protobuf.Reflection.FieldOptions obj)
        => obj == null ? default(IfMissingOption) : ProtoBuf.Extensible.GetValue<IfMissingOption>(obj, 73813);

    /// <summary>
    /// There is no null check, so unlike the matching getter, a null options object is handed to
    /// AppendValue unchanged.
    /// </summary>
    internal static void SetIfMissing(this Google.Protobuf.Reflection.FieldOptions obj, IfMissingOption value)
        => ProtoBuf.Extensible.AppendValue<IfMissingOption>(obj, 73813, value);

    /// <summary>
    /// Uses 73814, distinct from GetDecimalMin's 73815. Swapping the two numbers would make each
    /// bound read from the other's slot.
    /// </summary>
    internal static DecimalMaxOption GetDecimalMax(this Google.Protobuf.Reflection.FieldOptions obj)
        => obj == null ? default(DecimalMaxOption) : ProtoBuf.Extensible.GetValue<DecimalMaxOption>(obj, 73814);

    internal static void SetDecimalMax(this Google.Protobuf.Reflection.FieldOptions obj, DecimalMaxOption value)
        => ProtoBuf.Extensible.AppendValue<DecimalMaxOption>(obj, 73814, value);

    internal static DecimalMinOption GetDecimalMin(this Google.Protobuf.Reflection.FieldOptions obj)
        => obj == null ? default(DecimalMinOption) : ProtoBuf.Extensible.GetValue<DecimalMinOption>(obj, 73815);

    internal static void SetDecimalMin(this Google.Protobuf.Reflection.FieldOptions obj, DecimalMinOption value)
        => ProtoBuf.Extensible.AppendValue<DecimalMinOption>(obj, 73815, value);

    internal static MaxOption GetMax(this Google.Protobuf.Reflection.FieldOptions obj)
        => obj == null ? default(MaxOption) : ProtoBuf.Extensible.GetValue<MaxOption>(obj, 73816);

    internal static void SetMax(this Google.Protobuf.Reflection.FieldOptions obj, MaxOption value)
        => ProtoBuf.Extensible.AppendValue<MaxOption>(obj, 73816, value);

    internal static MinOption GetMin(this Google.Protobuf.Reflection.FieldOptions obj)
        => obj == null ? default(MinOption) : ProtoBuf.Extensible.GetValue<MinOption>(obj, 73817);

    internal static void SetMin(this Google.Protobuf.Reflection.FieldOptions obj, MinOption value)
        => ProtoBuf.Extensible.AppendValue<MinOption>(obj, 73817, value);

    internal static DigitsOption GetDigits(this Google.Protobuf.Reflection.FieldOptions obj)
        => obj == null ? default(DigitsOption) : ProtoBuf.Extensible.GetValue<DigitsOption>(obj, 73818);

    internal static void SetDigits(this Google.Protobuf.Reflection.FieldOptions obj, DigitsOption value)
        => ProtoBuf.Extensible.AppendValue<DigitsOption>(obj, 73818, value);

    /// <summary>
    /// The name differs from the type: GetWhen reads a TimeOption from 73819. When pairing getters
    /// with setters, match them by number rather than by name.
    /// </summary>
    internal static TimeOption GetWhen(this Google.Protobuf.Reflection.FieldOptions obj)
        => obj == null ? default(TimeOption) : ProtoBuf.Extensible.GetValue<TimeOption>(obj, 73819);

    internal static void SetWhen(this Google.Protobuf.Reflection.FieldOptions obj, TimeOption value)
        => ProtoBuf.Extensible.AppendValue<TimeOption>(obj, 73819, value);

    internal static PatternOption GetPattern(this Google.Protobuf.Reflection.FieldOptions obj)
        => obj == null ? default(PatternOption) : ProtoBuf.Extensible.GetValue<PatternOption>(obj, 73820);

    internal static void SetPattern(this Google.Protobuf.Reflection.FieldOptions obj, PatternOption value)
        => ProtoBuf.Extensible.AppendValue<PatternOption>(obj, 73820, value);

    /// <summary>
    /// GetValid and GetIfInvalid sit on adjacent numbers, 73821 and 73822, but are independent
    /// fields, so a caller that needs both must read each one.
    /// </summary>
    internal static bool GetValid(this Google.Protobuf.Reflection.FieldOptions obj)
        => obj == null ? false : ProtoBuf.Extensible.GetValue<bool>(obj, 73821);

    internal static void SetValid(this Google.Protobuf.Reflection.FieldOptions obj, bool value)
        => ProtoBuf.Extensible.AppendValue<bool>(obj, 73821, value);

    internal static IfInvalidOption GetIfInvalid(this Google.Protobuf.Reflection.FieldOptions obj)
        => obj == null ? default(IfInvalidOption) : ProtoBuf.Extensible.GetValue<IfInvalidOption>(obj, 73822);

    internal static void SetIfInvalid(this Google.Protobuf.Reflection.FieldOptions obj, IfInvalidOption value)
        => ProtoBuf.Extensible.AppendValue<IfInvalidOption>(obj, 73822, value);

    internal static GoesOption GetGoes(this Google.Protobuf.Reflection.FieldOptions obj)
        => obj == null ? default(GoesOption) : ProtoBuf.Extensible.GetValue<GoesOption>(obj, 73823);

    internal static void SetGoes(this Google.Protobuf.Reflection.FieldOptions obj, GoesOption value)
        => ProtoBuf.Extensible.AppendValue<GoesOption>(obj, 73823, value);

    internal static bool GetSetOnce(this Google.Protobuf.Reflection.FieldOptions obj)
        => obj == null ? false : ProtoBuf.Extensible.GetValue<bool>(obj, 73824);

    internal static void SetSetOnce(this Google.Protobuf.Reflection.FieldOptions obj, bool value)
        => ProtoBuf.Extensible.AppendValue<bool>(obj, 73824, value);

    /// <summary>
    /// Numbering jumps here from 73824 to 73850, and 73851 is unused in this class. A new option
    /// must pick a number that no pair here already uses.
    /// </summary>
    internal static bool GetInternal(this Google.Protobuf.Reflection.FieldOptions obj)
        => obj == null ? false : ProtoBuf.Extensible.GetValue<bool>(obj, 73850);

    internal static void SetInternal(this Google.Protobuf.Reflection.FieldOptions obj, bool value)
        => ProtoBuf.Extensible.AppendValue<bool>(obj, 73850, value);

    internal static bool GetExperimental(this Google.Protobuf.Reflection.FieldOptions obj)
        => obj == null ? false : ProtoBuf.Extensible.GetValue<bool>(obj, 73852);

    internal static void SetExperimental(this Google.Protobuf.Reflection.FieldOptions obj, bool value)
        => ProtoBuf.Extensible.AppendValue<bool>(obj, 73852, value);

    /// <summary>
    /// GetExperimental and GetBeta use 73852 and 73853. Their message and file counterparts have
    /// numbers of their own, so a flag set on file options does not show up when reading a field's
    /// options.
    /// </summary>
    internal static bool GetBeta(this Google.Protobuf.Reflection.FieldOptions obj)
        => obj == null ? false : ProtoBuf.Extensible.GetValue<bool>(obj, 73853);

    internal static void SetBeta(this Google.Protobuf.Reflection.FieldOptions obj, bool value)
        => ProtoBuf.Extensible.AppendValue<bool>(obj, 73853, value);

    internal static bool GetSensitive(this Google.Protobuf.Reflection.FieldOptions obj)
        => obj == null ? false : ProtoBuf.Extensible.GetValue<bool>(obj, 73854);

    internal static void SetSensitive(this Google.Protobuf.Reflection.FieldOptions obj, bool value)
        => ProtoBuf.Extensible.AppendValue<bool>(obj, 73854, value);

    /// <summary>
    /// For a null options object this returns null, not an empty string, so callers comparing
    /// against "" have to handle both.
    /// </summary>
    internal static string GetBy(this Google.Protobuf.Reflection.FieldOptions obj)
        => obj == null ? default(string) : ProtoBuf.Extensible.GetValue<string>(obj, 73900);

    internal static void SetBy(this Google.Protobuf.Reflection.FieldOptions obj, string value)
        => ProtoBuf.Extensible.AppendValue<string>(obj, 73900, value);

    /// <summary>
    /// From here the pairs extend MessageOptions instead of FieldOptions. The extension method is
    /// chosen by the static type of the receiver, so a FieldOptions instance cannot call
    /// GetDefaultMessage.
    /// </summary>
    internal static string GetDefaultMessage(this Google.Protobuf.Reflection.MessageOptions obj)
        => obj == null ? default(string) : ProtoBuf.Extensible.GetValue<string>(obj, 73901);

    internal static void SetDefaultMessage(this Google.Protobuf.Reflection.MessageOptions obj, string value)
        => ProtoBuf.Extensible.AppendValue<string>(obj, 73901, value);

    internal static string GetRequiredField(this Google.Protobuf.Reflection.MessageOptions obj)
        => obj == null ? default(string) : ProtoBuf.Extensible.GetValue<string>(obj, 73902);

    internal static void SetRequiredField(this Google.Protobuf.Reflection.MessageOptions obj, string value)
        => ProtoBuf.Extensible.AppendValue<string>(obj, 73902, value);

    internal static EntityOption GetEntity(this Google.Protobuf.Reflection.MessageOptions obj)
        => obj == null ? default(EntityOption) : ProtoBuf.Extensible.GetValue<EntityOption>(obj, 73903);

    internal static void SetEntity(this Google.Protobuf.Reflection.MessageOptions obj, EntityOption value)
        => ProtoBuf.Extensible.AppendValue<EntityOption>(obj, 73903, value);

    internal static string GetValidationOf(this Google.Protobuf.Reflection.MessageOptions obj)
        => obj == null ? default(string) : ProtoBuf.Extensible.GetValue<string>(obj, 73904);

    internal static void SetValidationOf(this Google.Protobuf.Reflection.MessageOptions obj, string value)
        => ProtoBuf.Extensible.AppendValue<string>(obj, 73904, value);

    /// <summary>
    /// GetInternal, GetInternalType and GetInternalAll are three separate bools at 73850, 73911 and
    /// 73942, one per options type. Setting one does not set the others.
    /// </summary>
    internal static bool GetInternalType(this Google.Protobuf.Reflection.MessageOptions obj)
        => obj == null ? false : ProtoBuf.Extensible.GetValue<bool>(obj, 73911);

    internal static void SetInternalType(this Google.Protobuf.Reflection.MessageOptions obj, bool value)
        => ProtoBuf.Extensible.AppendValue<bool>(obj, 73911, value);

    /// <summary>
    /// GetSPItype, GetSPIall and GetSPIservice are separate flags on MessageOptions, FileOptions
    /// and ServiceOptions, at 73912, 73943 and 73971.
    /// </summary>
    internal static bool GetSPItype(this Google.Protobuf.Reflection.MessageOptions obj)
        => obj == null ? false : ProtoBuf.Extensible.GetValue<bool>(obj, 73912);

    internal static void SetSPItype(this Google.Protobuf.Reflection.MessageOptions obj, bool value)
        => ProtoBuf.Extensible.AppendValue<bool>(obj, 73912, value);

    internal static bool GetExperimentalType(this Google.Protobuf.Reflection.MessageOptions obj)
        => obj == null ? false : ProtoBuf.Extensible.GetValue<bool>(obj, 73913);

    internal static void SetExperimentalType(this Google.Protobuf.Reflection.MessageOptions obj, bool value)
        => ProtoBuf.Extensible.AppendValue<bool>(obj, 73913, value);

    internal static bool GetBetaType(this Google.Protobuf.Reflection.MessageOptions obj)
        => obj == null ? false : ProtoBuf.Extensible.GetValue<bool>(obj, 73914);

    internal static void SetBetaType(this Google.Protobuf.Reflection.MessageOptions obj, bool value)
        => ProtoBuf.Extensible.AppendValue<bool>(obj, 73914, value);

    /// <summary>
    /// GetIs and GetEveryIs both carry an IsOption, but on different options types and numbers
    /// (73915 here, 73946 on FileOptions), so the two values are stored independently.
    /// </summary>
    internal static IsOption GetIs(this Google.Protobuf.Reflection.MessageOptions obj)
        => obj == null ? default(IsOption) : ProtoBuf.Extensible.GetValue<IsOption>(obj, 73915);

    internal static void SetIs(this Google.Protobuf.Reflection.MessageOptions obj, IsOption value)
        => ProtoBuf.Extensible.AppendValue<IsOption>(obj, 73915, value);

    internal static string GetEnrichmentFor(this Google.Protobuf.Reflection.MessageOptions obj)
        => obj == null ? default(string) : ProtoBuf.Extensible.GetValue<string>(obj, 73922);

    internal static void SetEnrichmentFor(this Google.Protobuf.Reflection.MessageOptions obj, string value)
        => ProtoBuf.Extensible.AppendValue<string>(obj, 73922, value);

    internal static string GetEnrichment(this Google.Protobuf.Reflection.MessageOptions obj)
        => obj == null ? default(string) : ProtoBuf.Extensible.GetValue<string>(obj, 73923);

    internal static void SetEnrichment(this Google.Protobuf.Reflection.MessageOptions obj, string value)
        => ProtoBuf.Extensible.AppendValue<string>(obj, 73923, value);

    /// <summary>
    /// This is separate from the field-level GetSensitive at 73854, so marking a message here does
    /// not mark its fields through this code.
    /// </summary>
    internal static bool GetSensitiveMessage(this Google.Protobuf.Reflection.MessageOptions obj)
        => obj == null ? false : ProtoBuf.Extensible.GetValue<bool>(obj, 73924);

    internal static void SetSensitiveMessage(this Google.Protobuf.Reflection.MessageOptions obj, bool value)
        => ProtoBuf.Extensible.AppendValue<bool>(obj, 73924, value);

    /// <summary>
    /// 73939 and 73940 are read as raw strings, and any structure inside them is left to the caller
    /// to parse.
    /// </summary>
    internal static string GetEvents(this Google.Protobuf.Reflection.MessageOptions obj)
        => obj == null ? default(string) : ProtoBuf.Extensible.GetValue<string>(obj, 73939);

    internal static void SetEvents(this Google.Protobuf.Reflection.MessageOptions obj, string value)
        => ProtoBuf.Extensible.AppendValue<string>(obj, 73939, value);

    internal static string GetRejections(this Google.Protobuf.Reflection.MessageOptions obj)
        => obj == null ? default(string) : ProtoBuf.Extensible.GetValue<string>(obj, 73940);

    internal static void SetRejections(this Google.Protobuf.Reflection.MessageOptions obj, string value)
        => ProtoBuf.Extensible.AppendValue<string>(obj, 73940, value);

    /// <summary>
    /// Pairs from here extend FileOptions. As elsewhere, the value lives in that FileOptions
    /// object's extension data and nothing here copies it anywhere else.
    /// </summary>
    internal static string GetTypeUrlPrefix(this Google.Protobuf.Reflection.FileOptions obj)
        => obj == null ? default(string) : ProtoBuf.Extensible.GetValue<string>(obj, 73941);

    internal static void SetTypeUrlPrefix(this Google.Protobuf.Reflection.FileOptions obj, string value)
        => ProtoBuf.Extensible.AppendValue<string>(obj, 73941, value);

    internal static bool GetInternalAll(this Google.Protobuf.Reflection.FileOptions obj)
        => obj == null ? false : ProtoBuf.Extensible.GetValue<bool>(obj, 73942);

    internal static void SetInternalAll(this Google.Protobuf.Reflection.FileOptions obj, bool value)
        => ProtoBuf.Extensible.AppendValue<bool>(obj, 73942, value);

    internal static bool GetSPIall(this Google.Protobuf.Reflection.FileOptions obj)
        => obj == null ? false : ProtoBuf.Extensible.GetValue<bool>(obj, 73943);

    internal static void SetSPIall(this Google.Protobuf.Reflection.FileOptions obj, bool value)
        => ProtoBuf.Extensible.AppendValue<bool>(obj, 73943, value);

    internal static bool GetExperimentalAll(this Google.Protobuf.Reflection.FileOptions obj)
        => obj == null ? false : ProtoBuf.Extensible.GetValue<bool>(obj, 73944);

    internal static void SetExperimentalAll(this Google.Protobuf.Reflection.FileOptions obj, bool value)
        => ProtoBuf.Extensible.AppendValue<bool>(obj, 73944, value);

    internal static bool GetBetaAll(this Google.Protobuf.Reflection.FileOptions obj)
        => obj == null ? false : ProtoBuf.Extensible.GetValue<bool>(obj, 73945);

    internal static void SetBetaAll(this Google.Protobuf.Reflection.FileOptions obj, bool value)
        => ProtoBuf.Extensible.AppendValue<bool>(obj, 73945, value);

    internal static IsOption GetEveryIs(this Google.Protobuf.Reflection.FileOptions obj)
        => obj == null ? default(IsOption) : ProtoBuf.Extensible.GetValue<IsOption>(obj, 73946);

    internal static void SetEveryIs(this Google.Protobuf.Reflection.FileOptions obj, IsOption value)
        => ProtoBuf.Extensible.AppendValue<IsOption>(obj, 73946, value);

    /// <summary>
    /// This is the only pair on ServiceOptions, and its null-safe read yields false when no
    /// ServiceOptions object exists.
    /// </summary>
    internal static bool GetSPIservice(this Google.Protobuf.Reflection.ServiceOptions obj)
        => obj == null ? false : ProtoBuf.Extensible.GetValue<bool>(obj, 73971);

    internal static void SetSPIservice(this Google.Protobuf.Reflection.ServiceOptions obj, bool value)
        => ProtoBuf.Extensible.AppendValue<bool>(obj, 73971, value);
}

#pragma warning restore 1591
#pragma warning restore 612
