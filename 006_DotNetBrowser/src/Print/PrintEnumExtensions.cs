namespace DotNetBrowser.Print
{
    /// <summary>
    /// Converts the print setting enums between the public and the RPC form. The RPC enums are
    /// declared with the public enum as their C# type, so their members have the same values.
    /// </summary>
    internal static class PrintEnumExtensions
    {
        public static ColorModel ToPublic(this Internal.Rpc.ColorModel value) => (ColorModel) value;

        public static Internal.Rpc.ColorModel ToRpc(this ColorModel value) => (Internal.Rpc.ColorModel) value;

        public static DuplexMode ToPublic(this Internal.Rpc.DuplexMode value) => (DuplexMode) value;

        public static Internal.Rpc.DuplexMode ToRpc(this DuplexMode value) => (Internal.Rpc.DuplexMode) value;

        public static Orientation ToPublic(this Internal.Rpc.Orientation value) => (Orientation) value;

        public static Internal.Rpc.Orientation ToRpc(this Orientation value) => (Internal.Rpc.Orientation) value;

        public static PagesPerSheet ToPublic(this Internal.Rpc.PagesPerSheet value) => (PagesPerSheet) value;

        public static Internal.Rpc.PagesPerSheet ToRpc(this PagesPerSheet value) => (Internal.Rpc.PagesPerSheet) value;

        public static Fit ToPublic(this Internal.Rpc.Fit value) => (Fit) value;

        public static Internal.Rpc.Fit ToRpc(this Fit value) => (Internal.Rpc.Fit) value;
    }
}
