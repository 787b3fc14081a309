/*
 * Declares two enums that mirror proto definitions, with OriginalName holding each member's proto
 * name.
 */
namespace DotNetBrowser.Ui.Internal.Rpc
{

  /// <summary>
  /// The scale runs from XxSmall at 0 up to XxxLarge at 7. Because proto3 reads an unset field as
  /// 0, a missing value arrives as XxSmall, not Medium.
  /// </summary>
  internal enum AbsoluteFontSizeCase {
    [global::Google.Protobuf.Reflection.OriginalName("XX_SMALL")] XxSmall = 0,
    [global::Google.Protobuf.Reflection.OriginalName("X_SMALL")] XSmall = 1,
    [global::Google.Protobuf.Reflection.OriginalName("SMALL")] Small = 2,
    [global::Google.Protobuf.Reflection.OriginalName("MEDIUM")] Medium = 3,
    [global::Google.Protobuf.Reflection.OriginalName("LARGE")] Large = 4,
    [global::Google.Protobuf.Reflection.OriginalName("X_LARGE")] XLarge = 5,
    [global::Google.Protobuf.Reflection.OriginalName("XX_LARGE")] XxLarge = 6,
    [global::Google.Protobuf.Reflection.OriginalName("XXX_LARGE")] XxxLarge = 7,
  }


  /// <summary>
  /// Unspecified sits at 0, so an unset theme field stays distinct from Light, Dark and System.
  /// </summary>
  internal enum AppTheme {
    [global::Google.Protobuf.Reflection.OriginalName("APP_THEME_UNSPECIFIED")] Unspecified = 0,
    [global::Google.Protobuf.Reflection.OriginalName("LIGHT")] Light = 1,
    [global::Google.Protobuf.Reflection.OriginalName("DARK")] Dark = 2,
    [global::Google.Protobuf.Reflection.OriginalName("SYSTEM")] System = 3,
  }
}
