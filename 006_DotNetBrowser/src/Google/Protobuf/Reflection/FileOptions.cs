/*
 * Holds the file-level options of a protobuf descriptor as a protobuf-net contract that can also
 * be passed as an RPC message. The options cover package names, class prefixes and namespaces for
 * several target languages, plus generator flags. Each option keeps a nullable backing field. The
 * property returns a fallback while that field is null ("" for strings, false for flags, Speed for
 * OptimizeFor), the ShouldSerialize method tells protobuf-net whether the option was assigned, and
 * the Reset method clears it again. Equals, GetHashCode and ToString all use these values, and the
 * repeated uninterpreted options are compared item by item but hashed only by count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using Serializer = ProtoBuf.Serializer;

namespace Google.Protobuf.Reflection
{
    [global::ProtoBuf.ProtoContract]
    internal class FileOptions : global::ProtoBuf.IExtensible, global::DotNetBrowser.Internals.Ipc.IRpcMessage
    {
        /// <summary>
        /// Created lazily by GetExtensionObject. Equals, GetHashCode and ToString never read it, so
        /// two instances that differ only in extension data still compare equal.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// <para>java_package</para>
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"java_package")]
        [System.ComponentModel.DefaultValue("")]
        internal string JavaPackage
        {
            // Returns "" while unset. Assigning null through the setter has the same effect as
            // ResetJavaPackage. Assigning "" marks the option present, so
            // ShouldSerializeJavaPackage returns true and an empty string is written.
            get { return __pbn__JavaPackage ?? ""; }
            set { __pbn__JavaPackage = value; }
        }

        internal bool ShouldSerializeJavaPackage()
        {
            // A null test, not an empty-string test, so an option explicitly set to "" still
            // counts as present.
            return __pbn__JavaPackage != null;
        }

        internal void ResetJavaPackage()
        {
            __pbn__JavaPackage = null;
        }

        private string __pbn__JavaPackage;
        /// <summary>
        /// <para>java_outer_classname</para>
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name = @"java_outer_classname")]
        [System.ComponentModel.DefaultValue("")]
        internal string JavaOuterClassname
        {
            // Like every string option here, the getter never returns null, so callers can use the
            // value without a null check. Whether the option was assigned is visible only through
            // ShouldSerializeJavaOuterClassname.
            get { return __pbn__JavaOuterClassname ?? ""; }
            set { __pbn__JavaOuterClassname = value; }
        }

        internal bool ShouldSerializeJavaOuterClassname()
        {
            return __pbn__JavaOuterClassname != null;
        }

        internal void ResetJavaOuterClassname()
        {
            __pbn__JavaOuterClassname = null;
        }

        private string __pbn__JavaOuterClassname;
        /// <summary>
        /// <para>java_multiple_files</para>
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name = @"java_multiple_files")]
        [System.ComponentModel.DefaultValue(default(bool))]
        internal bool JavaMultipleFiles
        {
            // Tag 10. Reads false until assigned. Setting it to false still makes
            // ShouldSerializeJavaMultipleFiles return true, so an explicit false is written while
            // an unset value is not.
            get { return __pbn__JavaMultipleFiles ?? default(bool); }
            set { __pbn__JavaMultipleFiles = value; }
        }

        internal bool ShouldSerializeJavaMultipleFiles()
        {
            return __pbn__JavaMultipleFiles != null;
        }

        internal void ResetJavaMultipleFiles()
        {
            __pbn__JavaMultipleFiles = null;
        }

        private bool? __pbn__JavaMultipleFiles;
        /// <summary>
        /// <para>java_generate_equals_and_hash</para>
        /// </summary>
        [global::System.Obsolete]
        [global::ProtoBuf.ProtoMember(20, Name = @"java_generate_equals_and_hash")]
        internal bool JavaGenerateEqualsAndHash
        {
            // Carries the Obsolete attribute and has no DefaultValue attribute, yet it still takes
            // part in serialization under tag 20, in Equals, in the hash and in ToString like the
            // other flags.
            get { return __pbn__JavaGenerateEqualsAndHash ?? default(bool); }
            set { __pbn__JavaGenerateEqualsAndHash = value; }
        }

        internal bool ShouldSerializeJavaGenerateEqualsAndHash()
        {
            return __pbn__JavaGenerateEqualsAndHash != null;
        }

        internal void ResetJavaGenerateEqualsAndHash()
        {
            __pbn__JavaGenerateEqualsAndHash = null;
        }

        private bool? __pbn__JavaGenerateEqualsAndHash;
        /// <summary>
        /// <para>java_string_check_utf8</para>
        /// </summary>
        [global::ProtoBuf.ProtoMember(27, Name = @"java_string_check_utf8")]
        [System.ComponentModel.DefaultValue(default(bool))]
        internal bool JavaStringCheckUtf8
        {
            // Tag 27. Uses the same unset-means-false pattern as the other flags.
            // ResetJavaStringCheckUtf8 makes it read false again and drops it from serialization.
            get { return __pbn__JavaStringCheckUtf8 ?? default(bool); }
            set { __pbn__JavaStringCheckUtf8 = value; }
        }

        internal bool ShouldSerializeJavaStringCheckUtf8()
        {
            return __pbn__JavaStringCheckUtf8 != null;
        }

        internal void ResetJavaStringCheckUtf8()
        {
            __pbn__JavaStringCheckUtf8 = null;
        }

        private bool? __pbn__JavaStringCheckUtf8;
        /// <summary>
        /// Unlike the enums in the other option types, these values start at 1, so 0 is not a named
        /// member. The getter therefore falls back to Speed (1), not to default(OptimizeMode).
        /// </summary>
        [global::ProtoBuf.ProtoContract]
        internal enum OptimizeMode
        {
            [global::ProtoBuf.ProtoEnum(Name = @"SPEED")] Speed = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"CODE_SIZE")] CodeSize = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"LITE_RUNTIME")] LiteRuntime = 3,
        }

        /// <summary>
        /// <para>optimize_for</para>
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name = @"optimize_for")]
        [System.ComponentModel.DefaultValue(OptimizeMode.Speed)]
        internal FileOptions.OptimizeMode OptimizeFor
        {
            // Example: a fresh instance returns Speed (1) and ShouldSerializeOptimizeFor returns
            // false. After OptimizeFor = CodeSize, it returns CodeSize (2) and the option is
            // serialized. ResetOptimizeFor goes back to Speed and unset.
            get { return __pbn__OptimizeFor ?? OptimizeMode.Speed; }
            set { __pbn__OptimizeFor = value; }
        }

        internal bool ShouldSerializeOptimizeFor()
        {
            return __pbn__OptimizeFor != null;
        }

        internal void ResetOptimizeFor()
        {
            __pbn__OptimizeFor = null;
        }

        private FileOptions.OptimizeMode? __pbn__OptimizeFor;
        /// <summary>
        /// <para>go_package</para>
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, Name = @"go_package")]
        [System.ComponentModel.DefaultValue("")]
        internal string GoPackage
        {
            // Tag 11. Returns "" while unset, and assigning null is the same as calling
            // ResetGoPackage.
            get { return __pbn__GoPackage ?? ""; }
            set { __pbn__GoPackage = value; }
        }

        internal bool ShouldSerializeGoPackage()
        {
            return __pbn__GoPackage != null;
        }

        internal void ResetGoPackage()
        {
            __pbn__GoPackage = null;
        }

        private string __pbn__GoPackage;
        /// <summary>
        /// <para>cc_generic_services</para>
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, Name = @"cc_generic_services")]
        [System.ComponentModel.DefaultValue(default(bool))]
        internal bool CcGenericServices
        {
            // The four generic-services flags, at tags 16 to 19, follow the same pattern. Each is
            // an independent nullable bool read as false while unset.
            get { return __pbn__CcGenericServices ?? default(bool); }
            set { __pbn__CcGenericServices = value; }
        }

        internal bool ShouldSerializeCcGenericServices()
        {
            return __pbn__CcGenericServices != null;
        }

        internal void ResetCcGenericServices()
        {
            __pbn__CcGenericServices = null;
        }

        private bool? __pbn__CcGenericServices;
        /// <summary>
        /// <para>java_generic_services</para>
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, Name = @"java_generic_services")]
        [System.ComponentModel.DefaultValue(default(bool))]
        internal bool JavaGenericServices
        {
            // Tag 17. ShouldSerializeJavaGenericServices returns true once any value, including
            // false, has been assigned.
            get { return __pbn__JavaGenericServices ?? default(bool); }
            set { __pbn__JavaGenericServices = value; }
        }

        internal bool ShouldSerializeJavaGenericServices()
        {
            return __pbn__JavaGenericServices != null;
        }

        internal void ResetJavaGenericServices()
        {
            __pbn__JavaGenericServices = null;
        }

        private bool? __pbn__JavaGenericServices;
        /// <summary>
        /// <para>py_generic_services</para>
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, Name = @"py_generic_services")]
        [System.ComponentModel.DefaultValue(default(bool))]
        internal bool PyGenericServices
        {
            get { return __pbn__PyGenericServices ?? default(bool); }
            set { __pbn__PyGenericServices = value; }
        }

        internal bool ShouldSerializePyGenericServices()
        {
            return __pbn__PyGenericServices != null;
        }

        internal void ResetPyGenericServices()
        {
            __pbn__PyGenericServices = null;
        }

        private bool? __pbn__PyGenericServices;
        /// <summary>
        /// <para>php_generic_services</para>
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, Name = @"php_generic_services")]
        [System.ComponentModel.DefaultValue(default(bool))]
        internal bool PhpGenericServices
        {
            get { return __pbn__PhpGenericServices ?? default(bool); }
            set { __pbn__PhpGenericServices = value; }
        }

        internal bool ShouldSerializePhpGenericServices()
        {
            return __pbn__PhpGenericServices != null;
        }

        internal void ResetPhpGenericServices()
        {
            __pbn__PhpGenericServices = null;
        }

        private bool? __pbn__PhpGenericServices;
        /// <summary>
        /// <para>deprecated</para>
        /// </summary>
        [global::ProtoBuf.ProtoMember(23, Name = @"deprecated")]
        [System.ComponentModel.DefaultValue(default(bool))]
        internal bool Deprecated
        {
            // Tag 23 here, unlike tag 3 for the same-named option in FieldOptions and
            // MessageOptions. The number in ProtoMember, not the property name, identifies the
            // field on the wire.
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
        /// <para>cc_enable_arenas</para>
        /// </summary>
        [global::ProtoBuf.ProtoMember(31, Name = @"cc_enable_arenas")]
        [System.ComponentModel.DefaultValue(default(bool))]
        internal bool CcEnableArenas
        {
            // Tag 31. Reads false while unset, and the DefaultValue attribute states the same
            // default.
            get { return __pbn__CcEnableArenas ?? default(bool); }
            set { __pbn__CcEnableArenas = value; }
        }

        internal bool ShouldSerializeCcEnableArenas()
        {
            return __pbn__CcEnableArenas != null;
        }

        internal void ResetCcEnableArenas()
        {
            __pbn__CcEnableArenas = null;
        }

        private bool? __pbn__CcEnableArenas;
        /// <summary>
        /// <para>objc_class_prefix</para>
        /// </summary>
        [global::ProtoBuf.ProtoMember(36, Name = @"objc_class_prefix")]
        [System.ComponentModel.DefaultValue("")]
        internal string ObjcClassPrefix
        {
            // Tag 36. The remaining string options, up to tag 41, share the pattern: "" while
            // unset, and null on assignment means unset.
            get { return __pbn__ObjcClassPrefix ?? ""; }
            set { __pbn__ObjcClassPrefix = value; }
        }

        internal bool ShouldSerializeObjcClassPrefix()
        {
            return __pbn__ObjcClassPrefix != null;
        }

        internal void ResetObjcClassPrefix()
        {
            __pbn__ObjcClassPrefix = null;
        }

        private string __pbn__ObjcClassPrefix;
        /// <summary>
        /// <para>csharp_namespace</para>
        /// </summary>
        [global::ProtoBuf.ProtoMember(37, Name = @"csharp_namespace")]
        [System.ComponentModel.DefaultValue("")]
        internal string CsharpNamespace
        {
            // Tag 37. An unset value and an explicit "" read the same here and compare equal in
            // Equals, but only the explicit "" is serialized.
            get { return __pbn__CsharpNamespace ?? ""; }
            set { __pbn__CsharpNamespace = value; }
        }

        internal bool ShouldSerializeCsharpNamespace()
        {
            return __pbn__CsharpNamespace != null;
        }

        internal void ResetCsharpNamespace()
        {
            __pbn__CsharpNamespace = null;
        }

        private string __pbn__CsharpNamespace;
        /// <summary>
        /// <para>swift_prefix</para>
        /// </summary>
        [global::ProtoBuf.ProtoMember(39, Name = @"swift_prefix")]
        [System.ComponentModel.DefaultValue("")]
        internal string SwiftPrefix
        {
            // Tag 39. Returns "" until assigned.
            get { return __pbn__SwiftPrefix ?? ""; }
            set { __pbn__SwiftPrefix = value; }
        }

        internal bool ShouldSerializeSwiftPrefix()
        {
            return __pbn__SwiftPrefix != null;
        }

        internal void ResetSwiftPrefix()
        {
            __pbn__SwiftPrefix = null;
        }

        private string __pbn__SwiftPrefix;
        /// <summary>
        /// <para>php_class_prefix</para>
        /// </summary>
        [global::ProtoBuf.ProtoMember(40, Name = @"php_class_prefix")]
        [System.ComponentModel.DefaultValue("")]
        internal string PhpClassPrefix
        {
            // Tag 40. Calling ResetPhpClassPrefix after an assignment makes
            // ShouldSerializePhpClassPrefix return false again.
            get { return __pbn__PhpClassPrefix ?? ""; }
            set { __pbn__PhpClassPrefix = value; }
        }

        internal bool ShouldSerializePhpClassPrefix()
        {
            return __pbn__PhpClassPrefix != null;
        }

        internal void ResetPhpClassPrefix()
        {
            __pbn__PhpClassPrefix = null;
        }

        private string __pbn__PhpClassPrefix;
        /// <summary>
        /// <para>php_namespace</para>
        /// </summary>
        [global::ProtoBuf.ProtoMember(41, Name = @"php_namespace")]
        [System.ComponentModel.DefaultValue("")]
        internal string PhpNamespace
        {
            // Tag 41. This is the last scalar option before the repeated list at tag 999.
            get { return __pbn__PhpNamespace ?? ""; }
            set { __pbn__PhpNamespace = value; }
        }

        internal bool ShouldSerializePhpNamespace()
        {
            return __pbn__PhpNamespace != null;
        }

        internal void ResetPhpNamespace()
        {
            __pbn__PhpNamespace = null;
        }

        private string __pbn__PhpNamespace;
        /// <summary>
        /// <para>uninterpreted_option</para>
        /// </summary>
        [global::ProtoBuf.ProtoMember(999, Name = @"uninterpreted_option", DataFormat = global::ProtoBuf.DataFormat.Default)]
        internal List<UninterpretedOption> UninterpretedOptions { get; } = new List<UninterpretedOption>();
        /// <summary>
        /// Hands protobuf-net a reference to the backing field so that the extension object is
        /// created and stored on first use when createIfMissing is true. When createIfMissing is
        /// false, the field is only read.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        /// <summary>
        /// Returns false for null and for any other runtime type, including subclasses, and true
        /// for the same reference, before any option is compared.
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

            return Equals((FileOptions)obj);
        }

        /// <summary>
        /// Checks the options in declaration order and returns false at the first mismatch. Strings
        /// are compared by value through object.Equals, so an unset JavaPackage equals one set to
        /// "" because both getters return "".
        /// </summary>
        private bool Equals(FileOptions other)
        {
            if (!Equals((object)JavaPackage, (object)other.JavaPackage))
            {
                return false;
            }

            if (!Equals((object)JavaOuterClassname, (object)other.JavaOuterClassname))
            {
                return false;
            }

            if (!Equals((object)JavaMultipleFiles, (object)other.JavaMultipleFiles))
            {
                return false;
            }

            if (!Equals((object)JavaGenerateEqualsAndHash, (object)other.JavaGenerateEqualsAndHash))
            {
                return false;
            }

            if (!Equals((object)JavaStringCheckUtf8, (object)other.JavaStringCheckUtf8))
            {
                return false;
            }

            if (!Equals((object)OptimizeFor, (object)other.OptimizeFor))
            {
                return false;
            }

            if (!Equals((object)GoPackage, (object)other.GoPackage))
            {
                return false;
            }

            if (!Equals((object)CcGenericServices, (object)other.CcGenericServices))
            {
                return false;
            }

            if (!Equals((object)JavaGenericServices, (object)other.JavaGenericServices))
            {
                return false;
            }

            if (!Equals((object)PyGenericServices, (object)other.PyGenericServices))
            {
                return false;
            }

            if (!Equals((object)PhpGenericServices, (object)other.PhpGenericServices))
            {
                return false;
            }

            if (!Equals((object)Deprecated, (object)other.Deprecated))
            {
                return false;
            }

            if (!Equals((object)CcEnableArenas, (object)other.CcEnableArenas))
            {
                return false;
            }

            if (!Equals((object)ObjcClassPrefix, (object)other.ObjcClassPrefix))
            {
                return false;
            }

            if (!Equals((object)CsharpNamespace, (object)other.CsharpNamespace))
            {
                return false;
            }

            if (!Equals((object)SwiftPrefix, (object)other.SwiftPrefix))
            {
                return false;
            }

            if (!Equals((object)PhpClassPrefix, (object)other.PhpClassPrefix))
            {
                return false;
            }

            if (!Equals((object)PhpNamespace, (object)other.PhpNamespace))
            {
                return false;
            }

            // Compares the uninterpreted options pairwise in order using each element's own
            // Equals. The lists must have the same length and order to match.
            if (!System.Linq.Enumerable.SequenceEqual(UninterpretedOptions, other.UninterpretedOptions))
            {
                return false;
            }

            return true;
        }

        public override string ToString()
        {
            // Strings are concatenated without quotes, so an unset or empty string option appears
            // as nothing after its label, for example "FileOptions{JavaPackage: ;
            // JavaOuterClassname: ; JavaMultipleFiles: False; ...".
            return "FileOptions{" +
                "JavaPackage: " + JavaPackage +
                "; JavaOuterClassname: " + JavaOuterClassname +
                "; JavaMultipleFiles: " + JavaMultipleFiles +
                "; JavaGenerateEqualsAndHash: " + JavaGenerateEqualsAndHash +
                "; JavaStringCheckUtf8: " + JavaStringCheckUtf8 +
                "; OptimizeFor: " + OptimizeFor +
                "; GoPackage: " + GoPackage +
                "; CcGenericServices: " + CcGenericServices +
                "; JavaGenericServices: " + JavaGenericServices +
                "; PyGenericServices: " + PyGenericServices +
                "; PhpGenericServices: " + PhpGenericServices +
                "; Deprecated: " + Deprecated +
                "; CcEnableArenas: " + CcEnableArenas +
                "; ObjcClassPrefix: " + ObjcClassPrefix +
                "; CsharpNamespace: " + CsharpNamespace +
                "; SwiftPrefix: " + SwiftPrefix +
                "; PhpClassPrefix: " + PhpClassPrefix +
                "; PhpNamespace: " + PhpNamespace +
                "; UninterpretedOptions: " + string.Join(", ", UninterpretedOptions) + "; }";
        }

        public override int GetHashCode()
        {
            // Starts from the type's hash and XORs in each option's hash.
            int hashCode = typeof(FileOptions).GetHashCode();
            // JavaPackage returns at least "", so an unset value contributes the hash of the empty
            // string. This keeps the hash consistent with Equals, which also treats unset and ""
            // alike.
            if (JavaPackage != null)
            {
                hashCode = hashCode ^ JavaPackage.GetHashCode();
            }

            if (JavaOuterClassname != null)
            {
                hashCode = hashCode ^ JavaOuterClassname.GetHashCode();
            }

            // Each bool contributes 0 or 1, so any even number of true flags cancels out in the
            // XOR.
            hashCode = hashCode ^ JavaMultipleFiles.GetHashCode();
            hashCode = hashCode ^ JavaGenerateEqualsAndHash.GetHashCode();
            hashCode = hashCode ^ JavaStringCheckUtf8.GetHashCode();
            // Contributes the enum's numeric value: 1 when unset, since the getter returns Speed.
            hashCode = hashCode ^ OptimizeFor.GetHashCode();
            if (GoPackage != null)
            {
                hashCode = hashCode ^ GoPackage.GetHashCode();
            }

            hashCode = hashCode ^ CcGenericServices.GetHashCode();
            hashCode = hashCode ^ JavaGenericServices.GetHashCode();
            hashCode = hashCode ^ PyGenericServices.GetHashCode();
            hashCode = hashCode ^ PhpGenericServices.GetHashCode();
            hashCode = hashCode ^ Deprecated.GetHashCode();
            hashCode = hashCode ^ CcEnableArenas.GetHashCode();
            if (ObjcClassPrefix != null)
            {
                hashCode = hashCode ^ ObjcClassPrefix.GetHashCode();
            }

            if (CsharpNamespace != null)
            {
                hashCode = hashCode ^ CsharpNamespace.GetHashCode();
            }

            if (SwiftPrefix != null)
            {
                hashCode = hashCode ^ SwiftPrefix.GetHashCode();
            }

            if (PhpClassPrefix != null)
            {
                hashCode = hashCode ^ PhpClassPrefix.GetHashCode();
            }

            if (PhpNamespace != null)
            {
                hashCode = hashCode ^ PhpNamespace.GetHashCode();
            }

            // Only the list's length is mixed in. Two lists of equal length with different items
            // give the same hash, and Equals then compares the items.
            if (UninterpretedOptions != null)
            {
                hashCode = hashCode ^ UninterpretedOptions.Count.GetHashCode();
            }

            return hashCode;
        }

        public string FullMessageName => "google.protobuf.FileOptions";
        /// <summary>
        /// Shared instance with every option unset, so each string property returns "", each flag
        /// returns false and OptimizeFor returns Speed.
        /// </summary>
        public static readonly FileOptions DefaultInstance = new FileOptions();
    }
}
