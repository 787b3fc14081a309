/*
 * Declares the protobuf-net message shapes used to name script things over RPC: an object in a
 * frame, a property of it by name or index, a method call with arguments, a property paired with a
 * value, and a function with an optional receiver. They nest: JsObjectInfo sits inside
 * JsPropertyInfo and JsMethodInfo, and JsPropertyInfo sits inside JsPropertyValue. Each class
 * carries field-by-field equality, a hash built by XOR over its set fields, a readable ToString,
 * its message's full schema name and a shared empty DefaultInstance. A TimeEnum with past and
 * future values is declared in the global namespace.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Google.Protobuf.WellKnownTypes;
using ProtoBuf;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;

namespace DotNetBrowser.Js.Internal.Rpc
{
    /// <summary>
    /// Describes a function to invoke: the frame, the function's object id, its arguments in order,
    /// and either a receiver object id or an empty marker in its place.
    /// </summary>
    [ProtoContract]
    internal class JsFunctionInfo : global::ProtoBuf.IExtensible, IRpcMessage
    {
        /// <summary>
        /// protobuf-net keeps fields it does not recognize here, so they are written back out when
        /// the message is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "frame_id")]
        internal FrameId FrameId { get; set; }

        /// <summary>
        /// One slot holds the receiver choice: tag 2 for an object id, tag 3 for the empty marker.
        /// Setting either replaces the other, and each getter returns null unless its own tag is
        /// the one stored.
        /// </summary>
        private global::ProtoBuf.DiscriminatedUnionObject __pbn__js_object;
        [ProtoMember(2, Name = "js_object_id", IsRequired = false)]
        internal JsObjectId JsObjectId
        {
            get { return __pbn__js_object.Is(2) ? ((JsObjectId)__pbn__js_object.Object) : null; }
            set { __pbn__js_object = new global::ProtoBuf.DiscriminatedUnionObject(2, value); }
        }

        /// <summary>
        /// protobuf-net calls ShouldSerialize members to decide whether to write a field, so only
        /// the active union case is sent.
        /// </summary>
        internal bool ShouldSerializeJsObjectId()
        {
            return __pbn__js_object.Is(2);
        }

        /// <summary>
        /// Clears the slot only when tag 2 is the active case; a stored empty marker is left in
        /// place.
        /// </summary>
        internal void ResetJsObjectId() => global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__js_object, 2);

        [ProtoMember(3, Name = "empty", IsRequired = false)]
        internal Empty Empty
        {
            get { return __pbn__js_object.Is(3) ? ((Empty)__pbn__js_object.Object) : null; }
            set { __pbn__js_object = new global::ProtoBuf.DiscriminatedUnionObject(3, value); }
        }

        internal bool ShouldSerializeEmpty()
        {
            return __pbn__js_object.Is(3);
        }

        /// <summary>
        /// Same rule for tag 3: clearing the marker leaves a stored object id untouched.
        /// </summary>
        internal void ResetEmpty() => global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__js_object, 3);

        [ProtoMember(4, Name = "js_function_id")]
        internal JsObjectId JsFunctionId { get; set; }

        /// <summary>
        /// Args has no setter; protobuf-net appends decoded items to this list, and callers fill it
        /// in place.
        /// </summary>
        [ProtoMember(5, Name = "args")]
        internal List<JsValue> Args { get; } = new List<JsValue>();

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
            // An exact type match is required, so an instance of a derived type never equals this
            // one.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((JsFunctionInfo) obj);
        }

        private bool Equals(JsFunctionInfo other)
        {
            if (!Equals(FrameId, other.FrameId))
            {
                return false;
            }
            if (!Equals(JsObjectId, other.JsObjectId))
            {
                return false;
            }
            if (!Equals(Empty, other.Empty))
            {
                return false;
            }
            if (!Equals(JsFunctionId, other.JsFunctionId))
            {
                return false;
            }
            // Arguments must match in count and order, with each pair compared by JsValue's own
            // Equals.
            if (!System.Linq.Enumerable.SequenceEqual(Args, other.Args))
            {
                return false;
            }
            return true;
        }

        public override string ToString()
        {
            return "JsFunctionInfo{FrameId: " + FrameId + "; " + "JsObjectId: " + JsObjectId + "; " + "Empty: " +
                   Empty + "; " + "JsFunctionId: " + JsFunctionId + "; " + "Args: " + string.Join(", ", Args) +
                   "; }";
        }

        public override int GetHashCode()
        {
            // Starting from the type's hash keeps different message types that hold the same field
            // values apart.
            int hash = typeof(JsFunctionInfo).GetHashCode();
            if (FrameId != null)
            {
                hash ^= FrameId.GetHashCode();
            }
            if (JsObjectId != null)
            {
                hash ^= JsObjectId.GetHashCode();
            }
            if (Empty != null)
            {
                hash ^= Empty.GetHashCode();
            }
            if (JsFunctionId != null)
            {
                hash ^= JsFunctionId.GetHashCode();
            }
            if (Args != null)
            {
                // Only the argument count enters the hash, which keeps it consistent with Equals
                // because equal lists always have equal counts. Two infos that differ only in
                // argument values hash alike and are told apart by Equals.
                hash ^= Args.Count.GetHashCode();
            }
            return hash;
        }

        /// <summary>
        /// Full schema name of the message, exposed through IRpcMessage.
        /// </summary>
        public string FullName => "tordetix.browsercore.js.JsFunctionInfo";
        /// <summary>
        /// A shared instance with every field unset.
        /// </summary>
        public static readonly JsFunctionInfo DefaultInstance = new JsFunctionInfo();
    }

    /// <summary>
    /// Identifies one script object by the frame it lives in and its object id in that frame.
    /// </summary>
    [ProtoContract]
    internal class JsObjectInfo : global::ProtoBuf.IExtensible, IRpcMessage
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "frame_id")]
        internal FrameId FrameId { get; set; }

        [ProtoMember(2, Name = "js_object_id")]
        internal JsObjectId JsObjectId { get; set; }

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
            return Equals((JsObjectInfo) obj);
        }

        /// <summary>
        /// Two infos are equal when each id pair is equal or both members of the pair are null.
        /// </summary>
        private bool Equals(JsObjectInfo other)
        {
            if (!Equals(FrameId, other.FrameId))
            {
                return false;
            }
            if (!Equals(JsObjectId, other.JsObjectId))
            {
                return false;
            }
            return true;
        }

        public override string ToString()
        {
            return "JsObjectInfo{FrameId: " + FrameId + "; " + "JsObjectId: " + JsObjectId + "; }";
        }

        public override int GetHashCode()
        {
            // With a frame and object id both set, the hash is type hash XOR frame hash XOR object
            // hash; an unset field adds nothing.
            int hash = typeof(JsObjectInfo).GetHashCode();
            if (FrameId != null)
            {
                hash ^= FrameId.GetHashCode();
            }
            if (JsObjectId != null)
            {
                hash ^= JsObjectId.GetHashCode();
            }
            return hash;
        }

        public string FullName => "tordetix.browsercore.js.JsObjectInfo";
        public static readonly JsObjectInfo DefaultInstance = new JsObjectInfo();
    }


    /// <summary>
    /// Names one property of a script object either by string name or by numeric index, never both
    /// at once.
    /// </summary>
    [ProtoContract]
    internal class JsPropertyInfo : global::ProtoBuf.IExtensible, IRpcMessage
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "js_object_info")]
        internal JsObjectInfo JsObjectInfo { get; set; }

        /// <summary>
        /// Name (tag 2) and index (tag 3) share one 32-bit union slot, so setting one discards the
        /// other.
        /// </summary>
        private global::ProtoBuf.DiscriminatedUnion32Object __pbn__property;
        [ProtoMember(2, Name = "property_name", IsRequired = false)]
        [DefaultValue("")]
        internal string PropertyName
        {
            // With no name stored the getter returns an empty string rather than null, matching
            // the declared default.
            get { return __pbn__property.Is(2) ? ((string)__pbn__property.Object) : ""; }
            set { __pbn__property = new global::ProtoBuf.DiscriminatedUnion32Object(2, value); }
        }

        internal bool ShouldSerializePropertyName()
        {
            return __pbn__property.Is(2);
        }

        internal void ResetPropertyName() => global::ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__property, 2);

        [ProtoMember(3, Name = "property_index", IsRequired = false)]
        internal uint PropertyIndex
        {
            // Reads as 0 unless the index case is active, so index 0 and a stored name both read 0
            // here; ShouldSerializePropertyIndex tells them apart.
            get { return __pbn__property.Is(3) ? ((uint)__pbn__property.UInt32) : 0; }
            set { __pbn__property = new global::ProtoBuf.DiscriminatedUnion32Object(3, value); }
        }

        internal bool ShouldSerializePropertyIndex()
        {
            return __pbn__property.Is(3);
        }

        internal void ResetPropertyIndex() => global::ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__property, 3);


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
            return Equals((JsPropertyInfo) obj);
        }

        private bool Equals(JsPropertyInfo other)
        {
            if (!Equals(JsObjectInfo, other.JsObjectInfo))
            {
                return false;
            }
            if (!Equals(PropertyName, other.PropertyName))
            {
                return false;
            }
            // Comparing through the getters means an info holding index 3 and one holding name "3"
            // differ: the first reads "" and 3, the second "3" and 0.
            if (!Equals(PropertyIndex, other.PropertyIndex))
            {
                return false;
            }
            return true;
        }

        public override string ToString()
        {
            return "JsPropertyInfo{JsObjectInfo: " + JsObjectInfo + "; " + "PropertyName: " + PropertyName + "; " +
                   "PropertyIndex: " + PropertyIndex + "; }";
        }

        public override int GetHashCode()
        {
            int hash = typeof(JsPropertyInfo).GetHashCode();
            if (JsObjectInfo != null)
            {
                hash ^= JsObjectInfo.GetHashCode();
            }
            if (PropertyName != null)
            {
                hash ^= PropertyName.GetHashCode();
            }
            // The index is always mixed in because a uint cannot be null; when a name is stored
            // the index reads 0, whose hash is 0, so it leaves the value unchanged.
            hash ^= PropertyIndex.GetHashCode();
            return hash;
        }

        public string FullName => "tordetix.browsercore.js.JsPropertyInfo";
        public static readonly JsPropertyInfo DefaultInstance = new JsPropertyInfo();
    }


    /// <summary>
    /// Describes a method call on a script object: the object, the method name and the arguments in
    /// order.
    /// </summary>
    [ProtoContract]
    internal class JsMethodInfo : global::ProtoBuf.IExtensible, IRpcMessage
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "js_object_info")]
        internal JsObjectInfo JsObjectInfo { get; set; }

        /// <summary>
        /// The initial "" matches the declared default, and protobuf-net skips writing a field
        /// whose value equals its DefaultValue.
        /// </summary>
        [ProtoMember(2, Name = "method_name", IsRequired = false)]
        [DefaultValue("")]
        internal string MethodName { get; set; } = "";

        [ProtoMember(3, Name = "args")]
        internal List<JsValue> Args { get; } = new List<JsValue>();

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
            return Equals((JsMethodInfo) obj);
        }

        private bool Equals(JsMethodInfo other)
        {
            if (!Equals(JsObjectInfo, other.JsObjectInfo))
            {
                return false;
            }
            if (!Equals(MethodName, other.MethodName))
            {
                return false;
            }
            if (!System.Linq.Enumerable.SequenceEqual(Args, other.Args))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Arguments are listed comma-separated, each through JsValue's own ToString.
        /// </summary>
        public override string ToString()
        {
            return "JsMethodInfo{JsObjectInfo: " + JsObjectInfo + "; " + "MethodName: " + MethodName + "; " + "Args: " +
                   string.Join(", ", Args) + "; }";
        }

        public override int GetHashCode()
        {
            int hash = typeof(JsMethodInfo).GetHashCode();
            if (JsObjectInfo != null)
            {
                hash ^= JsObjectInfo.GetHashCode();
            }
            if (MethodName != null)
            {
                hash ^= MethodName.GetHashCode();
            }
            // The list is created once and has no setter, so this check always passes; only the
            // count is hashed.
            if (Args != null)
            {
                hash ^= Args.Count.GetHashCode();
            }
            return hash;
        }

        public string FullName => "tordetix.browsercore.js.JsMethodInfo";
        public static readonly JsMethodInfo DefaultInstance = new JsMethodInfo();
    }

    /// <summary>
    /// Pairs one property reference with a script value.
    /// </summary>
    [ProtoContract]
    internal class JsPropertyValue : global::ProtoBuf.IExtensible, IRpcMessage
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "js_property_info")]
        internal JsPropertyInfo JsPropertyInfo { get; set; }

        /// <summary>
        /// Declared at tag 2 without an explicit schema name, unlike the other members in this
        /// file.
        /// </summary>
        [ProtoMember(2)]
        internal JsValue js_property_value { get; set; }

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
            return Equals((JsPropertyValue) obj);
        }

        private bool Equals(JsPropertyValue other)
        {
            if (!Equals(JsPropertyInfo, other.JsPropertyInfo))
            {
                return false;
            }
            // Values are compared with JsValue's Equals, and two nulls count as equal.
            if (!Equals(js_property_value, other.js_property_value))
            {
                return false;
            }
            return true;
        }

        public override string ToString()
        {
            return "JsPropertyValue{JsPropertyInfo: " + JsPropertyInfo + "; " + "js_property_value: " +
                   js_property_value + "; }";
        }

        public override int GetHashCode()
        {
            int hash = typeof(JsPropertyValue).GetHashCode();
            if (JsPropertyInfo != null)
            {
                hash ^= JsPropertyInfo.GetHashCode();
            }
            if (js_property_value != null)
            {
                hash ^= js_property_value.GetHashCode();
            }
            return hash;
        }

        public string FullName => "tordetix.browsercore.js.JsPropertyValue";
        public static readonly JsPropertyValue DefaultInstance = new JsPropertyValue();
    }
}

/// <summary>
/// Each value carries its schema name through ProtoEnum; 0 is the undefined value, and an unset
/// field of this type reads as it.
/// </summary>
[ProtoContract]
internal enum TimeEnum
{
    [ProtoEnum(Name = "TIME_UNDEFINED")] TimeUndefined = 0,
    [ProtoEnum(Name = "PAST")] Past = 1,
    [ProtoEnum(Name = "FUTURE")] Future = 2,
}
