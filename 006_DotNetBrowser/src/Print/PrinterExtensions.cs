/*
 * Converts printing data between the RPC message types and the public print types in both
 * directions: capabilities, page margins, page ranges, paper sizes and printers. Margins are
 * carried as a oneof with None, Default and Custom cases, which the two margin methods map onto
 * the public value's flags. Paper sizes read from RPC are built in microns, and outgoing sizes are
 * swapped for a matching supported paper when a list is given. Printers are wrapped in a
 * PrinterImpl on the way in, and that wrapper is unwrapped again to recover the RPC printer on the
 * way out.
 */
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Print.Internal.Rpc;

namespace DotNetBrowser.Print {
  /// <summary>Printer extension methods.</summary>
  internal static class PrinterExtensions {
  
    /// <summary>Returns public capabilities constructed from RPC capabilities.</summary>
    public static Capabilities ToCapabilities(this PrinterCapabilities printerCapabilities) {
      // Each RPC list becomes a new list, and every paper entry goes through ToPaperSize, so its
      // dimensions are read as microns.
      return new Capabilities(
        printerCapabilities.Collate, 
        printerCapabilities.ColorModels.Select(c =>c.ToPublic()).ToList(), 
        printerCapabilities.MaxCopies, 
        printerCapabilities.DuplexModes.Select(d => d.ToPublic()).ToList(),
        printerCapabilities.Papers.Select(p => ToPaperSize(p)).ToList()
      );
    }
    
    /// <summary>Returns PageMargins constructed from RPC page margins.</summary>
    public static PageMargins ToPageMargins(this Print.Internal.Rpc.PageMargins pageMargins) {
      // The oneof case decides the result; the shared None and Default instances are returned
      // rather than new objects.
      if (pageMargins.ValueCase == Internal.Rpc.PageMargins.ValueOneofCase.None) {
        return Print.PageMargins.None;
      } else if (pageMargins.ValueCase == Internal.Rpc.PageMargins.ValueOneofCase.Default) {
        return Print.PageMargins.Default;
      } else if (pageMargins.ValueCase == Internal.Rpc.PageMargins.ValueOneofCase.Custom) {
        return new Print.PageMargins(pageMargins.Custom.Left, pageMargins.Custom.Right, 
          pageMargins.Custom.Top, pageMargins.Custom.Bottom);
      } else {
        // Reached when no oneof case is set in the message, so callers can receive null here.
        return null;
      }
    }

    /// <summary>Returns RPC page margins constructed from PageMargins.</summary>
    public static Print.Internal.Rpc.PageMargins ToPageMarginsRpc(this PageMargins pageMargins) {
      var result = new Print.Internal.Rpc.PageMargins();
      // IsNone is tested before IsDefault, so a value flagged as both is sent as None; anything
      // flagged as neither is sent as Custom with its four sides copied.
      if (pageMargins.IsNone) {
        result.None = Print.Internal.Rpc.PageMargins.Types.None.DefaultInstance;
      } else if (pageMargins.IsDefault) {
        result.Default = Print.Internal.Rpc.PageMargins.Types.Default.DefaultInstance;
      } else {
        result.Custom = new Print.Internal.Rpc.PageMargins.Types.Custom() { Left = 
          pageMargins.Left, Right = pageMargins.Right, Top = pageMargins.Top, Bottom = pageMargins.Bottom };
      }
      return result;
    }

    /// <summary>Returns PageRange constructed from RPC page range.</summary>
    public static PageRange ToPageRange(this Print.Internal.Rpc.PageRange pageRange) {
      // The RPC range holds unsigned values and the public range holds ints, so each end is cast;
      // for example From 1 and To 3 give PageRange(1, 3).
      return new PageRange((int) pageRange.From, (int) pageRange.To);
    }
    
    /// <summary>Returns RPC page range constructed from PageRange.</summary>
    public static Print.Internal.Rpc.PageRange ToPageRangeRpc(this PageRange pageRange) {
      var result = new Internal.Rpc.PageRange() { From = (uint) pageRange.From, To = (uint) pageRange.To };
      return result;
    }
    
    /// <summary>Returns PaperSize constructed from RPC page size.</summary>
    public static PaperSize ToPaperSize(this Print.Internal.Rpc.PaperSize paperSize) {
      // A name is passed only when it is not null, empty or whitespace, so unnamed papers come out
      // without one.
      if (!string.IsNullOrWhiteSpace(paperSize.Name)) {
        return PaperSize.Of(paperSize.Width, paperSize.Height, 
          PaperSize.Unit.Microns, name: paperSize.Name);
      } else {
        return PaperSize.Of(paperSize.Width, paperSize.Height, PaperSize.Unit.Microns);
      }
    }

    /// <summary>Returns RPC page size constructed from PaperSize.</summary>
    public static Print.Internal.Rpc.PaperSize ToPaperSizeRpc(this PaperSize paperSize,
      List<Print.Internal.Rpc.PaperSize> supportedPapers = null)
    {
      // Starts from the caller's own name and dimensions, which are kept when no supported paper
      // matches.
      var result = new Print.Internal.Rpc.PaperSize() { Name = paperSize.Name, Width = paperSize.Width, 
        Height = paperSize.Height };
      // Width and height must both be equal, and the first match in list order wins; the matched
      // list element itself is returned, with its own name instead of the caller's.
      if (supportedPapers != null) {
        // If there is a predefined page size with the same dimensions - use it, otherwise use 
        // user-defined.
        result = supportedPapers.FirstOrDefault(p => p.Width == paperSize.Width && p.Height == paperSize.Height) 
          ?? result;
      }
      return result;
    }

    /// <summary>Converts a Pdf printer from RPC representation.</summary>
    public static PdfPrinter<TPrintSettings> ToPdfPrinter<TPrintSettings>(this Internal.Rpc.Printer printer, 
      IPrintersImpl printers) where TPrintSettings : class, PdfPrinter.ISettings<TPrintSettings>
    {
      // The printers service and the RPC printer are held by the wrapper, which ToPrinterRpc later
      // unwraps.
      Printer.IPrinterImpl<TPrintSettings> impl = new PrinterImpl<TPrintSettings>(printers, printer);
      return new PdfPrinter<TPrintSettings>(printer.DisplayName, printer.Default, impl);
    }

    /// <summary>Converts a system printer from RPC representation.</summary>
    public static SystemPrinter<TPrintSettings> ToPrinter<TPrintSettings>(this Internal.Rpc.Printer printer, 
      IPrintersImpl printers) where TPrintSettings : class, SystemPrinter.ISettings<TPrintSettings>
    {
      Printer.IPrinterImpl<TPrintSettings> impl = new PrinterImpl<TPrintSettings>(printers, printer);
      return new SystemPrinter<TPrintSettings>(printer.DisplayName, printer.Default, impl);
    }

    /// <summary>Returns an RPC printer representation from a Pdf printer.</summary>
    public static Print.Internal.Rpc.Printer ToPrinterRpc<TPrintSettings>(this PdfPrinter<TPrintSettings> printer) 
      where TPrintSettings : class, PdfPrinter.ISettings<TPrintSettings>
    {
      // Works only when Implementation was built by ToPdfPrinter, since it is cast back to
      // PrinterImpl and converted to the RPC printer.
      return (Print.Internal.Rpc.Printer)(printer.Implementation as PrinterImpl<TPrintSettings>);
    }

    /// <summary>Returns an RPC printer representation from a System printer.</summary>
    public static Print.Internal.Rpc.Printer ToPrinterRpc<TPrintSettings>(this SystemPrinter<TPrintSettings> printer) 
      where TPrintSettings : class, SystemPrinter.ISettings<TPrintSettings>
    {
      return (Print.Internal.Rpc.Printer)(printer.Implementation as PrinterImpl<TPrintSettings>);
    }

  }
}
