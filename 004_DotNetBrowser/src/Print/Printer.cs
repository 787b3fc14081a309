using System;
using DotNetBrowser.Print.Settings;

namespace DotNetBrowser.Print
{
    /// <summary>
    /// Represents Printer.
    /// </summary>
    public abstract class Printer<TPrintSettings> : IAutoDisposable
        where TPrintSettings : class, IPrintSettings
    {
        /// <summary>
        /// Available options for printing.
        /// </summary>
        public Capabilities Capabilities => Implementation.Capabilities;

        /// <summary>
        /// Operating system's device name of the printer.
        /// <para>
        /// Different operating system have different device names for printers.
        /// The following table summarizes the properties.
        /// <br/>
        /// <list type="table">
        ///     <listheader type="table">
        ///         <term>Operating system</term>
        ///         <description>Device Name</description>
        ///     </listheader>
        ///     <item>
        ///         <term>Windows</term>
        ///         <description>Print Queue Name</description>
        ///     </item>
        ///     <item>
        ///         <term>macOS</term>
        ///         <description>Printer ID registered with Core Printing</description>
        ///     </item>
        ///     <item>
        ///         <term>Linux</term>
        ///         <description>CUPS printer name</description>
        ///     </item>
        /// </list>
        /// </para>
        /// </summary>
        public string DeviceName { get; }

        /// <summary>
        /// Indicates whether this is the default printer.
        /// </summary>
        public bool IsDefault { get; }

        /// <summary>
        /// A print job for this printer.
        /// </summary>
        public IPrintJob<TPrintSettings> PrintJob => Implementation.PrintJob;

        /// <summary>
        /// Capabilities, PrintJob and the disposal state are all forwarded to this implementation;
        /// the printer holds no state of its own beyond the name and the default flag.
        /// </summary>
        internal Printer.IPrinterImpl<TPrintSettings> Implementation { get; }

        /// <summary>
        /// Disposal state and the Disposed event come from the implementation, so subscribers are
        /// attached to the implementation's event, not to this wrapper.
        /// </summary>
        bool IAutoDisposable.IsDisposed => Implementation.IsDisposed;

        event EventHandler IAutoDisposable.Disposed
        {
            add => Implementation.Disposed += value;
            remove => Implementation.Disposed -= value;
        }

        /// <summary>
        /// The implementation is stored without a null check; every forwarding member depends on it
        /// being set.
        /// </summary>
        internal Printer(string deviceName, bool isDefault, Printer.IPrinterImpl<TPrintSettings> implementation)
        {
            Implementation = implementation;
            DeviceName = deviceName;
            IsDefault = isDefault;
        }

        /// <summary>
        /// Settings are applied to the job before the printer is selected, so the selection sees
        /// the configured job. Subclasses that override this call the base last, after their own
        /// checks.
        /// </summary>
        internal virtual void ApplySettings()
        {
            PrintJob.Settings.Apply();
            Implementation.SelectForPrinting();
        }
    }
}
