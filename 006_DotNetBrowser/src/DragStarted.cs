/*
 * Carries a drag-start notification as a protobuf-net message: which browser it concerns, where
 * the drag is, the data being dragged, an integer of allowed operations, and two image-and-offset
 * pairs. Value equality and hashing cover exactly those eight properties and skip the extension
 * data, so two messages that differ only in unknown wire fields count as equal. ToString renders
 * every property, leaving a blank after the label for any that is null.
 */
using ProtoBuf;

namespace DotNetBrowser
{
    namespace Browser
    {
        namespace Internal
        {
            namespace Rpc
            {
                /// <summary>
                /// ProtoContract lets protobuf-net serialize the class; each property is identified
                /// on the wire by its ProtoMember tag number, not its name, so the tags must match
                /// what the peer process reads and writes.
                /// </summary>
                [global::ProtoBuf.ProtoContractAttribute()]
                internal class DragStarted : global::ProtoBuf.IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage
                {
                    /// <summary>
                    /// Holds fields read from the wire that no property claims, so they survive a
                    /// decode and re-encode; it stays null until GetExtensionObject creates it.
                    /// </summary>
                    private global::ProtoBuf.IExtension __pbn__extensionData;
                    /// <summary>
                    /// Explicit IExtensible member called by protobuf-net;
                    /// Extensible.GetExtensionObject allocates the store into the field only when
                    /// createIfMissing is true.
                    /// </summary>
                    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                        => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

                    /// <summary>
                    /// Tag 1; when null it is skipped by GetHashCode and printed as a blank by
                    /// ToString.
                    /// </summary>
                    [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"browser_id", IsRequired = false)]
                    internal DotNetBrowser.Internal.Rpc.BrowserId BrowserId { get; set; }

                    [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"location", IsRequired = false)]
                    internal DotNetBrowser.Ui.Internal.Rpc.Point Location { get; set; }

                    [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"drop_data", IsRequired = false)]
                    internal DotNetBrowser.Browser.Internal.Rpc.DropData DropData { get; set; }

                    /// <summary>
                    /// Plain int with no enum type applied here; zero is both the unset value and
                    /// the default, and equality and hashing treat it by value.
                    /// </summary>
                    [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"operations_allowed", IsRequired = false)]
                    internal int OperationsAllowed { get; set; }

                    [global::ProtoBuf.ProtoMemberAttribute(5, Name = @"drag_image", IsRequired = false)]
                    internal DotNetBrowser.Ui.Internal.Rpc.Bitmap DragImage { get; set; }

                    [global::ProtoBuf.ProtoMemberAttribute(6, Name = @"drag_image_offset", IsRequired = false)]
                    internal DotNetBrowser.Ui.Internal.Rpc.Point DragImageOffset { get; set; }

                    /// <summary>
                    /// A second image-and-offset pair under tags 7 and 8, separate from the pair
                    /// under tags 5 and 6; both pairs take part in equality and hashing.
                    /// </summary>
                    [global::ProtoBuf.ProtoMemberAttribute(7, Name = @"drag_image_1x", IsRequired = false)]
                    internal DotNetBrowser.Ui.Internal.Rpc.Bitmap DragImage1x { get; set; }

                    [global::ProtoBuf.ProtoMemberAttribute(8, Name = @"drag_image_1x_offset", IsRequired = false)]
                    internal DotNetBrowser.Ui.Internal.Rpc.Point DragImage1xOffset { get; set; }

                    /// <summary>
                    /// Null or a different runtime type gives false and the same reference gives
                    /// true; only after those checks does the typed overload compare fields.
                    /// </summary>
                    public override bool Equals(object obj)
                    {
                        if (obj == null)
                        {
                            return false;
                        }

                        if (ReferenceEquals(this, obj))
                        {
                            return true;
                        }

                        if (obj.GetType() != GetType())
                        {
                            return false;
                        }

                        return Equals((DragStarted) obj);
                    }

                    /// <summary>
                    /// Compares properties in tag order through static object.Equals, which treats
                    /// two nulls as equal, one null as unequal, and otherwise defers to the
                    /// member's own Equals; OperationsAllowed is boxed and compared by value.
                    /// Returns false at the first mismatch.
                    /// </summary>
                    private bool Equals(DragStarted other)
                    {
                        if (!Equals(BrowserId, other.BrowserId))
                        {
                            return false;
                        }

                        if (!Equals(Location, other.Location))
                        {
                            return false;
                        }

                        if (!Equals(DropData, other.DropData))
                        {
                            return false;
                        }

                        if (!Equals(OperationsAllowed, other.OperationsAllowed))
                        {
                            return false;
                        }

                        if (!Equals(DragImage, other.DragImage))
                        {
                            return false;
                        }

                        if (!Equals(DragImageOffset, other.DragImageOffset))
                        {
                            return false;
                        }

                        if (!Equals(DragImage1x, other.DragImage1x))
                        {
                            return false;
                        }

                        if (!Equals(DragImage1xOffset, other.DragImage1xOffset))
                        {
                            return false;
                        }

                        return true;
                    }

                    /// <summary>
                    /// A null nested message prints as nothing, since ?. yields null and string
                    /// concatenation turns null into an empty string, giving for example
                    /// "BrowserId: ; ".
                    /// </summary>
                    public override string ToString()
                    {
                        return "DragStarted{" +
                               "BrowserId: " + BrowserId?.ToString() + "; " +
                               "Location: " + Location?.ToString() + "; " +
                               "DropData: " + DropData?.ToString() + "; " +
                               "OperationsAllowed: " + OperationsAllowed + "; " +
                               "DragImage: " + DragImage?.ToString() + "; " +
                               "DragImageOffset: " + DragImageOffset?.ToString() + "; " +
                               "DragImage1x: " + DragImage1x?.ToString() + "; " +
                               "DragImage1xOffset: " + DragImage1xOffset?.ToString() + "; " +
                               "}";
                    }

                    /// <summary>
                    /// Starts from the runtime type's hash and XORs in each non-null property, so
                    /// equal messages hash the same. XOR ignores order, so swapping the values of
                    /// Location and DragImageOffset gives the same hash, which Equals still tells
                    /// apart.
                    /// </summary>
                    public override int GetHashCode()
                    {
                        var hashCode = GetType().GetHashCode();
                        if (BrowserId != null)
                        {
                            hashCode ^= BrowserId.GetHashCode();
                        }

                        if (Location != null)
                        {
                            hashCode ^= Location.GetHashCode();
                        }

                        if (DropData != null)
                        {
                            hashCode ^= DropData.GetHashCode();
                        }

                        {
                            // OperationsAllowed cannot be null, so it is always mixed in; a value
                            // of 0 hashes to 0 and leaves the hash unchanged.
                            var value = OperationsAllowed;
                            hashCode ^= value.GetHashCode();
                        }

                        if (DragImage != null)
                        {
                            hashCode ^= DragImage.GetHashCode();
                        }

                        if (DragImageOffset != null)
                        {
                            hashCode ^= DragImageOffset.GetHashCode();
                        }

                        if (DragImage1x != null)
                        {
                            hashCode ^= DragImage1x.GetHashCode();
                        }

                        if (DragImage1xOffset != null)
                        {
                            hashCode ^= DragImage1xOffset.GetHashCode();
                        }

                        return hashCode;
                    }


                    /// <summary>
                    /// Fixed message name exposed through IRpcMessage, independent of the C#
                    /// namespace the class lives in.
                    /// </summary>
                    public string FullName
                        => "tordetix.browsercore.browser.DragStarted";

                    /// <summary>
                    /// Shared instance made by the parameterless constructor, so every reference
                    /// property is null and OperationsAllowed is zero.
                    /// </summary>
                    public static readonly DragStarted DefaultInstance = new DragStarted();
                }

            }
        }
    }
}
