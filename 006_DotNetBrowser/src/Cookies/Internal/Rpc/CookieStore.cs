#pragma warning disable 0612, 1591, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Cookies.Internal.Rpc {
  #region Enums
  /// <summary>
  /// Defines the different reasons why the cookie was excluded from app.
  /// </summary>
  internal enum CookieExclusionReason {
    /// <summary>
    /// Default value is excluded from the app.
    /// </summary>
    [pbr::OriginalName("COOKIE_EXCLUSION_REASON_UNSPECIFIED")] Unspecified = 0,
    /// <summary>
    /// Determines whether the cookie is considered for retrieval based on
    /// <see href="https://chromium.googlesource.com/chromium/src/+/master/net/cookies/same_site_cookie_context.h#89"/>
    /// </summary>
    [pbr::OriginalName("SAMESITE_NONE_INSECURE")] SamesiteNoneInsecure = 1,
    /// <summary>
    /// Indicates if inclusion of a cookie would overwrite at cookie that is Secure.
    /// Used by CookieInclusionStatus::ExcludeOverwriteSecure().
    /// </summary>
    [pbr::OriginalName("OVERWRITE_SECURE")] OverwriteSecure = 2,
    /// <summary>
    /// Indicates an attempt to set a cookie with a cookie domain that does not
    /// match the current origin. Used by CookieInclusionStatus::ExcludeDomainMismatch().
    /// </summary>
    [pbr::OriginalName("INVALID_DOMAIN")] InvalidDomain = 3,
    /// <summary>
    /// Used as default return value.
    /// </summary>
    [pbr::OriginalName("EXCLUSION_REASON_UNKNOWN")] ExclusionReasonUnknown = 4,
  }

  /// <summary>
  /// Represents the cookie's 'SameSite' status:
  /// <see href="https://tools.ietf.org/html/draft-west-first-party-cookies"/>.
  /// </summary>
  internal enum SameSite {
    /// <summary>
    /// SameSite is not defined.
    /// </summary>
    [pbr::OriginalName("SAME_SITE_UNSPECIFIED")] Unspecified = 0,
    /// <summary>
    /// SameSite = 'Strict'.
    /// </summary>
    [pbr::OriginalName("STRICT_MODE")] StrictMode = 1,
    /// <summary>
    /// SameSite = 'Lax'.
    /// </summary>
    [pbr::OriginalName("LAX_MODE")] LaxMode = 2,
    /// <summary>
    /// SameSite = 'None'.
    /// </summary>
    [pbr::OriginalName("NONE")] None = 3,
  }

  #endregion

  #region Interfaces
  #pragma warning disable 1591
  /// <summary>
  /// Cookie operations for one profile. Save writes pending changes to disk and fails with
  /// COOKIE_STORE_SAVE_TO_DISABLED when the profile was initialized with saving to disk disabled.
  /// GetAllCookies returns every cookie in the store, while GetCookiesForUrl returns only the
  /// cookies that would be sent to that URL. DeleteCookie completes with Empty. DeleteAllCookies
  /// takes a ClearProfileDataRequest rather than a bare ProfileId and answers with an Int32Value
  /// rather than Empty. SetCookie returns a SetCookieResult, so the outcome comes back as data
  /// instead of plain completion. CookieExclusionReason above lists reasons a cookie can be
  /// excluded, and ExclusionReasonUnknown is its default return value.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface ICookieStoreCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    /// <summary>
    /// Syncs any unwritten cookie changes to the disk cookie store.
    ///
    /// Accepts one of the following errors:
    ///
    /// COOKIE_STORE_SAVE_TO_DISABLED - Profile was initialized with SAVING_TO_DISK_DISABLED.
    /// </summary>
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Save(global::DotNetBrowser.Internal.Rpc.ProfileId request);
    /// <summary>
    /// Constructs and returns a <see cref="CookieList"/> for all cookies in the store.
    /// </summary>
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Cookies.Internal.Rpc.CookieList> GetAllCookies(global::DotNetBrowser.Internal.Rpc.ProfileId request);
    /// <summary>
    /// Constructs and returns a <see cref="CookieList"/> for all cookies that would be sent for the given URL.
    /// </summary>
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Cookies.Internal.Rpc.CookieList> GetCookiesForUrl(global::DotNetBrowser.Cookies.Internal.Rpc.GetCookiesForUrlRequest request);
    /// <summary>
    /// Deletes a cookie.
    /// </summary>
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> DeleteCookie(global::DotNetBrowser.Cookies.Internal.Rpc.DeleteCookieRequest request);
    /// <summary>
    /// Deletes all cookies.
    /// </summary>
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Int32Value> DeleteAllCookies(global::DotNetBrowser.Profile.Internal.Rpc.ClearProfileDataRequest request);
    /// <summary>
    /// Sets a cookie.
    /// </summary>
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Cookies.Internal.Rpc.SetCookieResult> SetCookie(global::DotNetBrowser.Cookies.Internal.Rpc.SetCookieRequest request);
  }

  #pragma warning restore 1591
  #endregion
}

#endregion Designer generated code
