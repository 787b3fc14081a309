/*
 * Holds the enums for print settings, which cover how content fits the page or paper, page
 * orientation and how many pages go on one sheet, each with Unspecified at zero as the unset
 * default.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Print.Internal.Rpc {

  #region Enums
  internal enum Fit {
    [pbr::OriginalName("FIT_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("FIT_TO_PAGE")] ToPage = 1,
    [pbr::OriginalName("FIT_TO_PAPER")] ToPaper = 2,
  }

  internal enum Orientation {
    [pbr::OriginalName("ORIENTATION_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("LANDSCAPE")] Landscape = 1,
    [pbr::OriginalName("PORTRAIT")] Portrait = 2,
  }

  /// <summary>
  /// Each value equals its page count, for example Nine = 9, so the number can be read as an int;
  /// counts such as three or five have no value.
  /// </summary>
  internal enum PagesPerSheet {
    [pbr::OriginalName("PAGES_PER_SHEET_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("ONE")] One = 1,
    [pbr::OriginalName("TWO")] Two = 2,
    [pbr::OriginalName("FOUR")] Four = 4,
    [pbr::OriginalName("SIX")] Six = 6,
    [pbr::OriginalName("NINE")] Nine = 9,
    [pbr::OriginalName("SIXTEEN")] Sixteen = 16,
  }

  #endregion

}

#endregion Designer generated code
