/*
 * Holds spell-check data for a context menu: the misspelled word, the dictionary suggestions in
 * order, and the label text for an add-to-dictionary entry. Equals compares the suggestions in
 * order, while GetHashCode XORs them. Equal menus therefore always hash alike, and menus whose
 * suggestions are only reordered hash alike too, though Equals separates them.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DotNetBrowser.Internals.Ipc;
using ProtoBuf;

namespace DotNetBrowser.Internal.Rpc.Browser
{
    [global::ProtoBuf.ProtoContractAttribute()]
    internal class SpellCheckMenu : IExtensible, IRpcMessage
    {
        private ProtoBuf.IExtension __pbn__extensionData;

        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The empty-string initializer matches DefaultValue(""), so the serializer can skip
        /// writing an empty word, and reads never see null from an unset field.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"misspelled_word")]
        [global::System.ComponentModel.DefaultValue("")]
        internal string MisspelledWord { get; set; } = "";

        /// <summary>
        /// Getter only, filled in place on read, so it is never null.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"dictionary_suggestion")]
        internal List<string> DictionarySuggestions { get; } = new List<string>();

        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"add_to_dictionary_menu_item_text")]
        [global::System.ComponentModel.DefaultValue("")]
        internal string AddToDictionaryMenuItemText { get; set; } = "";

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((SpellCheckMenu) obj);
        }

        private bool Equals(SpellCheckMenu other)
        {
            if (!Equals(MisspelledWord, other.MisspelledWord)) return false;
            // Order-sensitive: ["a", "b"] differs from ["b", "a"].
            if (!DictionarySuggestions.SequenceEqual(other.DictionarySuggestions)) return false;
            if (!Equals(AddToDictionaryMenuItemText, other.AddToDictionaryMenuItemText)) return false;
            return true;
        }

        public override string ToString() => "SpellCheckMenu{" + "MisspelledWord: " + MisspelledWord + "; " + "DictionarySuggestions: " + string.Join(", ", DictionarySuggestions) + "; " + "AddToDictionaryMenuItemText: " + AddToDictionaryMenuItemText + "; " + "}";

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = typeof(SpellCheckMenu).GetHashCode();
                if (MisspelledWord != null) { hashCode ^= MisspelledWord.GetHashCode(); }
                // Duplicates cancel: ["a", "a"] contributes nothing and hashes like an empty list.
                // Null entries are skipped.
                if (DictionarySuggestions != null) { foreach (var suggestion in DictionarySuggestions) { if (suggestion != null) { hashCode ^= suggestion.GetHashCode(); } } }
                if (AddToDictionaryMenuItemText != null) { hashCode ^= AddToDictionaryMenuItemText.GetHashCode(); }
                return hashCode;
            }
        }

        public string FullMessageName => @"platinum.context_menu.SpellCheckMenu";

        public static readonly SpellCheckMenu DefaultInstance = new SpellCheckMenu();
    }
}
