/*
 * Wraps a single boolean result as a protobuf-net message for the RPC channel. Equality and
 * hashing depend only on that flag and the runtime type, ignoring any unknown wire fields kept in
 * the extension store.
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
                [global::ProtoBuf.ProtoContractAttribute()]
                internal class IsEnabledResponse : global::ProtoBuf.IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage
                {
                    /// <summary>
                    /// Unknown wire fields land here so re-encoding keeps them; the store is
                    /// created lazily through GetExtensionObject.
                    /// </summary>
                    private global::ProtoBuf.IExtension __pbn__extensionData;
                    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                        => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

                    /// <summary>
                    /// Tag 1; false is also what a reader sees when the field is absent, so an
                    /// unset result and an explicit false cannot be told apart.
                    /// </summary>
                    [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"result", IsRequired = false)]
                    internal bool Result { get; set; }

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

                        return Equals((IsEnabledResponse) obj);
                    }

                    /// <summary>
                    /// Only Result is compared; static object.Equals boxes both bools and compares
                    /// their values.
                    /// </summary>
                    private bool Equals(IsEnabledResponse other)
                    {
                        if (!Equals(Result, other.Result))
                        {
                            return false;
                        }

                        return true;
                    }

                    public override string ToString()
                    {
                        return "IsEnabledResponse{" +
                               "Result: " + Result + "; " +
                               "}";
                    }

                    /// <summary>
                    /// bool.GetHashCode gives 1 for true and 0 for false, so a false result leaves
                    /// the type's hash unchanged and a true result flips its lowest bit.
                    /// </summary>
                    public override int GetHashCode()
                    {
                        var hashCode = GetType().GetHashCode();
                        {
                            var value = Result;
                            hashCode ^= value.GetHashCode();
                        }

                        return hashCode;
                    }


                    public string FullName
                        => "tordetix.browsercore.browser.IsEnabledResponse";

                    /// <summary>
                    /// Shared instance whose Result is false.
                    /// </summary>
                    public static readonly IsEnabledResponse DefaultInstance = new IsEnabledResponse();
                }

            }
        }
    }
}
