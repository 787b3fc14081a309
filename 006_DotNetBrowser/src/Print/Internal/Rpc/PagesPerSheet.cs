/*
 * Protobuf enum of the number of pages a print job places on one sheet.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Print.Internal.Rpc {

  /// <summary>
  /// Defines pages per a sheet of a printing job.
  /// </summary>
  internal enum PagesPerSheet {
    [pbr::OriginalName("PAGES_PER_SHEET_UNSPECIFIED")] Unspecified = 0,
    /// <summary>
    /// Each value equals its page count, so (int)PagesPerSheet.Nine is 9. Counts such as 3 or 8
    /// have no member.
    /// </summary>
    [pbr::OriginalName("ONE")] One = 1,
    [pbr::OriginalName("TWO")] Two = 2,
    [pbr::OriginalName("FOUR")] Four = 4,
    [pbr::OriginalName("SIX")] Six = 6,
    [pbr::OriginalName("NINE")] Nine = 9,
    [pbr::OriginalName("SIXTEEN")] Sixteen = 16,
  }

}

#endregion Designer generated code
