/*
 * Names the browser and the frame to print as a protobuf-net message, the argument
 * PrintServiceCommands.Print sends over the RPC channel. Two requests are equal when each id pair
 * matches under its own Equals or is null on both sides; unknown wire fields are kept but ignored
 * by equality and hashing.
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
                /// Tags 1 and 2 identify the two ids on the wire; the property names play no part
                /// in the encoding.
                /// </summary>
                [global::ProtoBuf.ProtoContractAttribute()]
                internal class PrintRequest : global::ProtoBuf.IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage
                {
                    private global::ProtoBuf.IExtension __pbn__extensionData;
                    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                        => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

                    /// <summary>
                    /// Null when not set; Equals, ToString and GetHashCode each allow for that.
                    /// </summary>
                    [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"browser_id", IsRequired = false)]
                    internal DotNetBrowser.Internal.Rpc.BrowserId BrowserId { get; set; }

                    /// <summary>
                    /// Also nullable; a null FrameId is left out of the hash and printed as a
                    /// blank.
                    /// </summary>
                    [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"frame_id", IsRequired = false)]
                    internal DotNetBrowser.Internal.Rpc.FrameId FrameId { get; set; }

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

                        return Equals((PrintRequest) obj);
                    }

                    /// <summary>
                    /// Checks BrowserId before FrameId and stops at the first mismatch; a pair of
                    /// nulls counts as a match.
                    /// </summary>
                    private bool Equals(PrintRequest other)
                    {
                        if (!Equals(BrowserId, other.BrowserId))
                        {
                            return false;
                        }

                        if (!Equals(FrameId, other.FrameId))
                        {
                            return false;
                        }

                        return true;
                    }

                    public override string ToString()
                    {
                        return "PrintRequest{" +
                               "BrowserId: " + BrowserId?.ToString() + "; " +
                               "FrameId: " + FrameId?.ToString() + "; " +
                               "}";
                    }

                    /// <summary>
                    /// Type hash XORed with each non-null id's hash; if both ids are null the
                    /// result is just the type's hash.
                    /// </summary>
                    public override int GetHashCode()
                    {
                        var hashCode = GetType().GetHashCode();
                        if (BrowserId != null)
                        {
                            hashCode ^= BrowserId.GetHashCode();
                        }

                        if (FrameId != null)
                        {
                            hashCode ^= FrameId.GetHashCode();
                        }

                        return hashCode;
                    }


                    /// <summary>
                    /// Message name under the print package, unlike the browser package used by
                    /// DragStarted and IsEnabledResponse.
                    /// </summary>
                    public string FullName => "tordetix.browsercore.print.PrintRequest";

                    /// <summary>
                    /// Shared instance with both ids null.
                    /// </summary>
                    public static readonly PrintRequest DefaultInstance = new PrintRequest();
                }

            }
        }
    }
}
