/*
 * Holds the per-field option flags of a protobuf descriptor as a protobuf-net contract that can
 * also be passed as an RPC message. Each option keeps a nullable backing field. The property
 * returns the declared default while that field is null, the matching ShouldSerialize method
 * reports whether a value was ever assigned so protobuf-net can leave unset members out, and the
 * Reset method returns the option to the unset state. Equals, GetHashCode and ToString all use the
 * values the getters return, so an unset option and one set explicitly to its default compare
 * equal even though only the second is serialized.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Serializer = ProtoBuf.Serializer;

namespace Google.Protobuf.Reflection
{
    [global::ProtoBuf.ProtoContract]
    internal class FieldOptions : global::ProtoBuf.IExtensible, global::DotNetBrowser.Internals.Ipc.IRpcMessage
    {
        /// <summary>
        /// Extension storage starts null and is created on demand through GetExtensionObject.
        /// Equals, GetHashCode and ToString never read it.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Each value maps to the protobuf name given in ProtoEnum. String, value 0, is what Ctype
        /// returns while unset.
        /// </summary>
        [global::ProtoBuf.ProtoContract]
        internal enum CType
        {
            [global::ProtoBuf.ProtoEnum(Name = @"STRING")] String = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"CORD")] Cord = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"STRING_PIECE")] StringPiece = 2,
        }

        /// <summary>
        /// <para>ctype</para>
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"ctype")]
        [System.ComponentModel.DefaultValue(CType.String)]
        internal FieldOptions.CType Ctype
        {
            // Example: a fresh instance returns String here and ShouldSerializeCtype returns
            // false. After Ctype = Cord, both change. ResetCtype restores the first state.
            get { return __pbn__Ctype ?? CType.String; }
            set { __pbn__Ctype = value; }
        }

        internal bool ShouldSerializeCtype()
        {
            return __pbn__Ctype != null;
        }

        internal void ResetCtype()
        {
            __pbn__Ctype = null;
        }

        private FieldOptions.CType? __pbn__Ctype;
        /// <summary>
        /// <para>packed</para>
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"packed")]
        internal bool Packed
        {
            // Packed has no DefaultValue attribute, so whether it is written depends only on
            // ShouldSerializePacked. While unset it reads as false.
            get { return __pbn__Packed ?? default(bool); }
            set { __pbn__Packed = value; }
        }

        internal bool ShouldSerializePacked()
        {
            return __pbn__Packed != null;
        }

        internal void ResetPacked()
        {
            __pbn__Packed = null;
        }

        private bool? __pbn__Packed;
        /// <summary>
        /// JsNormal, value 0, is the fallback the Jstype getter uses while the option is unset.
        /// </summary>
        [global::ProtoBuf.ProtoContract]
        internal enum JSType
        {
            [global::ProtoBuf.ProtoEnum(Name = @"JS_NORMAL")] JsNormal = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"JS_STRING")] JsString = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"JS_NUMBER")] JsNumber = 2,
        }

        /// <summary>
        /// <para>jstype</para>
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"jstype")]
        [System.ComponentModel.DefaultValue(JSType.JsNormal)]
        internal FieldOptions.JSType Jstype
        {
            get { return __pbn__Jstype ?? JSType.JsNormal; }
            set { __pbn__Jstype = value; }
        }

        internal bool ShouldSerializeJstype()
        {
            return __pbn__Jstype != null;
        }

        internal void ResetJstype()
        {
            __pbn__Jstype = null;
        }

        private FieldOptions.JSType? __pbn__Jstype;
        /// <summary>
        /// <para>lazy</para>
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"lazy")]
        [System.ComponentModel.DefaultValue(default(bool))]
        internal bool Lazy
        {
            get { return __pbn__Lazy ?? default(bool); }
            set { __pbn__Lazy = value; }
        }

        internal bool ShouldSerializeLazy()
        {
            return __pbn__Lazy != null;
        }

        internal void ResetLazy()
        {
            __pbn__Lazy = null;
        }

        private bool? __pbn__Lazy;
        /// <summary>
        /// <para>deprecated</para>
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"deprecated")]
        [System.ComponentModel.DefaultValue(default(bool))]
        internal bool Deprecated
        {
            get { return __pbn__Deprecated ?? default(bool); }
            set { __pbn__Deprecated = value; }
        }

        internal bool ShouldSerializeDeprecated()
        {
            return __pbn__Deprecated != null;
        }

        internal void ResetDeprecated()
        {
            __pbn__Deprecated = null;
        }

        private bool? __pbn__Deprecated;
        /// <summary>
        /// <para>weak</para>
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name = @"weak")]
        [System.ComponentModel.DefaultValue(default(bool))]
        internal bool Weak
        {
            get { return __pbn__Weak ?? default(bool); }
            set { __pbn__Weak = value; }
        }

        internal bool ShouldSerializeWeak()
        {
            return __pbn__Weak != null;
        }

        internal void ResetWeak()
        {
            __pbn__Weak = null;
        }

        private bool? __pbn__Weak;
        /// <summary>
        /// <para>uninterpreted_option</para>
        /// </summary>
        [global::ProtoBuf.ProtoMember(999, Name = @"uninterpreted_option", DataFormat = global::ProtoBuf.DataFormat.Default)]
        internal List<UninterpretedOption> UninterpretedOptions { get; } = new List<UninterpretedOption>();
        /// <summary>
        /// Passes the backing field by reference so protobuf-net can create the extension object
        /// and store it there on first use when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        /// <summary>
        /// Returns false for null and for any other runtime type, including subclasses, before the
        /// typed comparison runs. The same reference returns true at once.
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

            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((FieldOptions)obj);
        }

        /// <summary>
        /// Compares the getters' values through object.Equals, so boxed enums and bools compare by
        /// value, and returns false at the first mismatch. The option lists are then compared
        /// element by element in order.
        /// </summary>
        private bool Equals(FieldOptions other)
        {
            if (!Equals((object)Ctype, (object)other.Ctype))
            {
                return false;
            }

            if (!Equals((object)Packed, (object)other.Packed))
            {
                return false;
            }

            if (!Equals((object)Jstype, (object)other.Jstype))
            {
                return false;
            }

            if (!Equals((object)Lazy, (object)other.Lazy))
            {
                return false;
            }

            if (!Equals((object)Deprecated, (object)other.Deprecated))
            {
                return false;
            }

            if (!Equals((object)Weak, (object)other.Weak))
            {
                return false;
            }

            if (!System.Linq.Enumerable.SequenceEqual(UninterpretedOptions, other.UninterpretedOptions))
            {
                return false;
            }

            return true;
        }

        public override string ToString()
        {
            return "FieldOptions{" +
                "Ctype: " + Ctype +
                "; Packed: " + Packed +
                "; Jstype: " + Jstype +
                "; Lazy: " + Lazy +
                "; Deprecated: " + Deprecated +
                "; Weak: " + Weak +
                "; UninterpretedOptions: " + string.Join(", ", UninterpretedOptions) + "; }";
        }

        /// <summary>
        /// XORs the type's hash with each option's hash. A bool hashes as 0 or 1 and these enums
        /// hash as their numeric value, so Ctype Cord (1) with Packed true (1) gives the same code
        /// as both unset (0 XOR 0). Only the list's length is mixed in, so lists of equal length
        /// with different items produce the same code and Equals must tell them apart.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = typeof(FieldOptions).GetHashCode();
            hashCode = hashCode ^ Ctype.GetHashCode();
            hashCode = hashCode ^ Packed.GetHashCode();
            hashCode = hashCode ^ Jstype.GetHashCode();
            hashCode = hashCode ^ Lazy.GetHashCode();
            hashCode = hashCode ^ Deprecated.GetHashCode();
            hashCode = hashCode ^ Weak.GetHashCode();
            if (UninterpretedOptions != null)
            {
                hashCode = hashCode ^ UninterpretedOptions.Count.GetHashCode();
            }

            return hashCode;
        }

        public string FullMessageName => "google.protobuf.FieldOptions";
        /// <summary>
        /// Shared instance with every option unset, so each property returns its default and every
        /// ShouldSerialize method returns false.
        /// </summary>
        public static readonly FieldOptions DefaultInstance = new FieldOptions();
    }
}
