/*
 * Defines two protobuf-net licensing messages: a LicenseCheckRequest carrying three strings and a
 * License, and a ValidLicenseResponse with no fields. The request has no union members, so each
 * field is set independently. Its string fields start as "" rather than null and carry
 * DefaultValue(""), so empty strings are not written. Equality, hashing and text output use only
 * the declared properties.
 */
#pragma warning disable 1591, 0612, 3021

namespace DotNetBrowser.Internal.Licensing.Rpc {
  #region Messages

  [global::ProtoBuf.ProtoContractAttribute()]
  internal class LicenseCheckRequest : global::ProtoBuf.IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage {
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
    /// <summary>
    /// Unknown-field extension data is kept here. Equals, GetHashCode and ToString do not look at
    /// it.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;

    /// <summary>Field number for the "product_name" field.</summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"product_name")]
    [global::System.ComponentModel.DefaultValue("")]
    internal string ProductName { get; set; } = "";

    /// <summary>Field number for the "product_version" field.</summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"product_version")]
    [global::System.ComponentModel.DefaultValue("")]
    internal string ProductVersion { get; set; } = "";

    /// <summary>Field number for the "license" field.</summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"license")]
    internal License License { get; set; }

    /// <summary>Field number for the "project_context" field.</summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"project_context")]
    [global::System.ComponentModel.DefaultValue("")]
    internal string ProjectContext { get; set; } = "";
  public override bool Equals(object obj) {
    if (obj == null) {
      return false;
    }
    if (ReferenceEquals(this, obj)) {
      return true;
    }
    // The exact-type check means an instance of a derived type never equals an instance of this
    // type.
    return this.GetType() == obj.GetType() && Equals((LicenseCheckRequest) obj);
  }
  /// <summary>
  /// All four fields go through object.Equals, so null on both sides counts as a match, and the
  /// check order does not change the result.
  /// </summary>
  private bool Equals(LicenseCheckRequest other) {
    if (!object.Equals(ProductName, other.ProductName)) {
      return false;
    }
    if (!object.Equals(ProductVersion, other.ProductVersion)) {
      return false;
    }
    if (!object.Equals(ProjectContext, other.ProjectContext)) {
      return false;
    }
    if (!object.Equals(this.License, other.License)) {
      return false;
    }
    return true;
  }
  public override string ToString() {
    return "LicenseCheckRequest{" +
      "ProductName: " + ProductName
      + "; ProductVersion: " + ProductVersion
      + "; ProjectContext: " + ProjectContext
      + "; License: " + this.License 
      + "; }";
  }
  /// <summary>
  /// XOR is order-independent, so swapping ProductName and ProductVersion gives the same hash. That
  /// is allowed because Equals still tells the two messages apart.
  /// </summary>
  public override int GetHashCode() {
    int result = GetType().GetHashCode();
    if (ProductName != null) {
      result ^= ProductName.GetHashCode();
    }
    if (ProductVersion != null) {
      result ^= ProductVersion.GetHashCode();
    }
    if (ProjectContext != null) {
      result ^= ProjectContext.GetHashCode();
    }
    if (this.License != null) {
      result ^= this.License.GetHashCode();
    }
    return result;
  }
  public string FullName {
    get { return "tordetix.browsercore.licensing.LicenseCheckRequest"; }
  }
  public static readonly LicenseCheckRequest DefaultInstance = new LicenseCheckRequest();

  }

  /// <summary>
  /// Message with no fields; two instances can differ only in unknown-field data, which nothing
  /// below inspects.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  internal class ValidLicenseResponse : global::ProtoBuf.IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage {
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
    private global::ProtoBuf.IExtension __pbn__extensionData;
  public override bool Equals(object obj) {
    if (obj == null) {
      return false;
    }
    if (ReferenceEquals(this, obj)) {
      return true;
    }
    return this.GetType() == obj.GetType() && Equals((ValidLicenseResponse) obj);
  }
  /// <summary>
  /// Always true, so any two instances of exactly this type are equal.
  /// </summary>
  private bool Equals(ValidLicenseResponse other) {
    return true;
  }
  public override string ToString() {
    return "ValidLicenseResponse";
  }
  /// <summary>
  /// Only the type hash is used, which matches Equals treating every instance as equal.
  /// </summary>
  public override int GetHashCode() {
    int result = GetType().GetHashCode();
    return result;
  }
  public string FullName {
    get { return "tordetix.browsercore.licensing.ValidLicenseResponse"; }
  }
  /// <summary>
  /// Shared static instance.
  /// </summary>
  public static readonly ValidLicenseResponse DefaultInstance = new ValidLicenseResponse();

  }

  #endregion

}

#pragma warning restore 1591, 0612, 3021
