/*
 * Checks the current macOS keyboard input source through Carbon's Text Input Sources API, to tell
 * whether it is a complex input method and whether it is a Korean one. The two property keys are
 * looked up once each, lazily: Carbon is loaded with dlopen and the pointer stored at the exported
 * symbol is read. Each query copies the current input source, reads one property, and releases the
 * copy in a finally block, so the copy is balanced even if reading throws. If the framework, the
 * symbol or the source is missing, the query answers false.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace DotNetBrowser.AvaloniaUi.Mac;

internal static class ComplexInputMethod
{
    /// <summary>
    /// Passed to dlopen as its mode, so symbols are bound lazily.
    /// </summary>
    private const int RtldLazy = 0x1;
    /// <summary>
    /// The same encoding value is used both to size the buffer and to convert the string, so the
    /// size and the conversion match.
    /// </summary>
    private const uint CfStringEncodingUtf8 = 0x08000100;
    /// <summary>
    /// Matched with an ordinal prefix test against the input source ID in IsCurrentKorean.
    /// </summary>
    private const string KoreanInputSourcePrefix = "com.apple.inputmethod.Korean.";
    private const string SystemLibrary = "/usr/lib/libSystem.B.dylib";
    private const string CarbonFramework = "/System/Library/Frameworks/Carbon.framework/Versions/A/Carbon";
    private const string CoreFoundationFramework = "/System/Library/Frameworks/" +
                                                  "CoreFoundation.framework/Versions/A/CoreFoundation";

    /// <summary>
    /// Lazy caches whatever GetCarbonConstant returns, IntPtr.Zero included, so a failed lookup is
    /// not retried for the life of the process.
    /// </summary>
    private static readonly Lazy<IntPtr> UnicodeKeyLayoutData =
        new Lazy<IntPtr>(GetUnicodeKeyLayoutData);

    private static readonly Lazy<IntPtr> InputSourceId =
        new Lazy<IntPtr>(() => GetCarbonConstant("kTISPropertyInputSourceID"));

    [DllImport(CoreFoundationFramework, EntryPoint = "CFRelease")]
    private static extern void CfRelease(IntPtr value);

    [DllImport(CoreFoundationFramework, EntryPoint = "CFStringGetCString")]
    [return: MarshalAs(UnmanagedType.I1)]
    private static extern bool CfStringGetCString(IntPtr value, byte[] buffer,
        IntPtr bufferSize, uint encoding);

    [DllImport(CoreFoundationFramework, EntryPoint = "CFStringGetLength")]
    private static extern IntPtr CfStringGetLength(IntPtr value);

    [DllImport(CoreFoundationFramework, EntryPoint = "CFStringGetMaximumSizeForEncoding")]
    private static extern IntPtr CfStringGetMaximumSizeForEncoding(IntPtr length, uint encoding);

    [DllImport(SystemLibrary, EntryPoint = "dlopen")]
    private static extern IntPtr Dlopen(string path, int mode);

    [DllImport(SystemLibrary, EntryPoint = "dlsym")]
    private static extern IntPtr Dlsym(IntPtr handle, string symbol);

    [DllImport(CarbonFramework, EntryPoint = "TISCopyCurrentKeyboardInputSource")]
    private static extern IntPtr TisCopyCurrentKeyboardInputSource();

    [DllImport(CarbonFramework, EntryPoint = "TISGetInputSourceProperty")]
    private static extern IntPtr TisGetInputSourceProperty(IntPtr inputSource, IntPtr propertyKey);

    public static bool IsCurrent()
    {
        var propertyKey = UnicodeKeyLayoutData.Value;
        // Without the key, nothing can be checked, so the answer is "not complex".
        if (propertyKey == IntPtr.Zero)
            return false;

        var inputSource = TisCopyCurrentKeyboardInputSource();
        if (inputSource == IntPtr.Zero)
            return false;

        try
        {
            // A source that returns no Unicode key layout data counts as complex. Only the copied
            // source is released, because a TIS Get-call result is not owned by the caller.
            return TisGetInputSourceProperty(inputSource, propertyKey) == IntPtr.Zero;
        }
        finally
        {
            CfRelease(inputSource);
        }
    }

    public static bool IsCurrentKorean()
    {
        var propertyKey = InputSourceId.Value;
        if (propertyKey == IntPtr.Zero)
            return false;

        var inputSource = TisCopyCurrentKeyboardInputSource();
        if (inputSource == IntPtr.Zero)
            return false;

        try
        {
            var current = CfStringToString(TisGetInputSourceProperty(inputSource, propertyKey));
            // The "== true" test turns a null ID, from a missing property or a failed conversion,
            // into false.
            return current?.StartsWith(KoreanInputSourcePrefix, StringComparison.Ordinal) == true;
        }
        finally
        {
            CfRelease(inputSource);
        }
    }

    private static IntPtr GetUnicodeKeyLayoutData()
    {
        return GetCarbonConstant("kTISPropertyUnicodeKeyLayoutData");
    }

    /// <summary>
    /// dlsym returns the address of the exported variable; the CFStringRef key is the pointer
    /// stored at that address, so it is read with ReadIntPtr.
    /// </summary>
    private static IntPtr GetCarbonConstant(string name)
    {
        var carbon = Dlopen(CarbonFramework, RtldLazy);
        if (carbon == IntPtr.Zero)
            return IntPtr.Zero;

        var value = Dlsym(carbon, name);
        return value == IntPtr.Zero ? IntPtr.Zero : Marshal.ReadIntPtr(value);
    }

    private static string? CfStringToString(IntPtr value)
    {
        if (value == IntPtr.Zero)
            return null;

        // The buffer is the worst-case UTF-8 byte count plus one for the terminating NUL; for
        // example, a reported maximum of 30 bytes gives a 31-byte array.
        var length = (IntPtr)CfStringGetMaximumSizeForEncoding(
            CfStringGetLength(value), CfStringEncodingUtf8) + 1;
        var bytes = new byte[(int)length];
        // If conversion fails, the result is null instead of a partial string.
        if (!CfStringGetCString(value, bytes, length, CfStringEncodingUtf8))
            return null;

        // Decodes only up to the first NUL; if no NUL is found, the whole buffer is decoded.
        var nul = Array.IndexOf(bytes, (byte)0);
        return Encoding.UTF8.GetString(bytes, 0, nul < 0 ? bytes.Length : nul);
    }
}
