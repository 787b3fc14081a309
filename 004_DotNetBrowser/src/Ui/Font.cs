/*
 * Describes a font by a Name and a DisplayName, with equality and hashing built from that same
 * pair so a Font can serve as a dictionary key or set element.
 */
using System.Collections.Generic;

namespace DotNetBrowser.Ui
{
    public sealed class Font
    {
        public string Name { get; }
        public string DisplayName { get; }

        internal Font(string name, string displayName)
        {
            Name = name;
            DisplayName = displayName;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Null or any object that is not a Font compares unequal.
            return !(obj is Font other) ? false : Equals(other);
        }

        public override int GetHashCode()
        {
            var hashCode = -949423;
            // Each string's hash is folded in turn; the default comparer gives a null string a
            // hash instead of throwing.
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Name);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(DisplayName);
            return hashCode;
        }

        private bool Equals(Font other)
        {
            return Name == other.Name && DisplayName == other.DisplayName;
        }
    }
}
