namespace DotNetBrowser.Print
{
    /// <summary>
    /// A printer implementation to print browser's content onto physical paper.
    /// </summary>
    public sealed class SystemPrinter<TPrintSettings> : Printer<TPrintSettings>
        where TPrintSettings : class, SystemPrinter.ISettings<TPrintSettings>
    {
        /// <summary>
        /// This adds nothing to the base; the constraint restricts TPrintSettings to system printer
        /// settings.
        /// </summary>
        internal SystemPrinter(string deviceName, bool isDefault, Printer.IPrinterImpl<TPrintSettings> implementation)
            : base(deviceName, isDefault, implementation)
        {
        }
    }
}
