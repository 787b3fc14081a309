/*
 * Presents an element's attributes as a mutable string dictionary that keeps no state of its own.
 * Every member reads or writes through the Element, so counts, keys and values are fetched again
 * on each call and reflect the page at that moment. Blank keys are rejected throughout. Writing an
 * existing key overwrites it instead of throwing as Dictionary.Add would.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Util;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Dom
{
    internal class ElementAttributes : ObservedDisposableBase, IAttributes
    {
        internal ElementAttributes(Element element)
        {
            Element = element;
        }

        internal Element Element { get; }

        /// <inheritdoc />
        public int Count => Element.GetAttributes().Count;

        /// <inheritdoc />
        public bool IsReadOnly => false;

        /// <inheritdoc />
        public string this[string key]
        {
            get
            {
                if (string.IsNullOrWhiteSpace(key))
                {
                    throw new ArgumentException("Value cannot be null or whitespace.", nameof(key));
                }

                return Element.GetAttribute(key);
            }
            // SetAttribute also rejects a null value, while an empty string is stored.
            set
            {
                if (string.IsNullOrWhiteSpace(key))
                {
                    throw new ArgumentException("Value cannot be null or whitespace.", nameof(key));
                }

                Element.SetAttribute(key, value);
            }
        }

        /// <inheritdoc />
        public ICollection<string> Keys => Element.GetAttributes().Keys.ToList();

        /// <inheritdoc />
        public ICollection<string> Values => Element.GetAttributes().Values.ToList();

        /// <inheritdoc />
        public void Add(KeyValuePair<string, string> item)
        {
            // Goes through the indexer, so adding an existing key replaces its value rather than
            // throwing.
            this[item.Key] = item.Value;
        }

        /// <inheritdoc />
        public void Add(string key, string value)
        {
            // Null gives ArgumentNullException, which dictionary callers expect; blank values are
            // set like any other.
            if (key == null)
            {
                throw new ArgumentNullException(nameof(key));
            }

            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            if (string.IsNullOrWhiteSpace(key))
            {
                throw new ArgumentException("Value cannot be null or whitespace.", nameof(key));
            }

            // No duplicate check here either, so an existing attribute is overwritten.
            Element.SetAttribute(key, value);
        }

        /// <inheritdoc />
        public IReadOnlyDictionary<string, string> AsReadOnly()
        {
            return Element.GetAttributes();
        }

        /// <inheritdoc />
        public void Clear()
        {
            // Keys is a copied list, so removing while iterating does not touch the collection
            // being enumerated; each key costs two element calls through Remove.
            foreach (var key in Keys)
            {
                Remove(key);
            }
        }

        /// <inheritdoc />
        public bool Contains(KeyValuePair<string, string> item)
        {
            if (!ContainsKey(item.Key))
            {
                return false;
            }

            var value = this[item.Key];
            // The static string.Equals is ordinal, so values differing only in case do not match.
            return string.Equals(value, item.Value);
        }

        /// <inheritdoc />
        public bool ContainsKey(string key)
        {
            // Blank keys throw here instead of returning false.
            if (string.IsNullOrWhiteSpace(key))
            {
                throw new ArgumentException("Value cannot be null or whitespace.", nameof(key));
            }

            return Element.HasAttribute(key);
        }

        /// <inheritdoc />
        public void CopyTo(KeyValuePair<string, string>[] array, int arrayIndex)
        {
            ((ICollection<KeyValuePair<string, string>>) Element.GetAttributes()).CopyTo(array, arrayIndex);
        }

        /// <inheritdoc />
        public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
        {
            return Element.GetAttributes().GetEnumerator();
        }

        /// <inheritdoc />
        public bool Remove(KeyValuePair<string, string> item)
        {
            if (!ContainsKey(item.Key))
            {
                return false;
            }

            var value = this[item.Key];
            // Removes only when the stored value equals item.Value; otherwise the attribute stays
            // and false is returned.
            return string.Equals(value, item.Value) && Remove(item.Key);
        }

        /// <inheritdoc />
        public bool Remove(string key)
        {
            Validations.String.NotNullOrWhitespace(key, nameof(key));
            // Checked first so the result reports whether anything was actually removed, as
            // ICollection.Remove requires.
            if (Element.HasAttribute(key))
            {
                Element.RemoveAttribute(key);
                return true;
            }

            return false;
        }

        /// <inheritdoc />
        public bool TryGetValue(string key, out string value)
        {
            Validations.String.NotNullOrWhitespace(key, nameof(key));
            // value is null whenever false is returned, and blank keys throw rather than returning
            // false.
            value = null;
            if (this.Element.HasAttribute(key))
            {
                value = Element.GetAttribute(key);
                return true;
            }

            return false;
        }

        /// <inheritdoc />
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
