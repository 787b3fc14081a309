/*
 * Maps URL schemes to request interceptor handlers and refuses schemes that cannot be intercepted.
 * The indexer setter and both Add overloads call ValidateScheme before touching the inner
 * dictionary. ValidateScheme throws on a null key or handler, or on a Scheme whose IsInterceptable
 * is false, and its message names that scheme and every non-interceptable scheme in Scheme's
 * registry. All other members forward straight to the inner dictionary, which serves both the
 * mutable and the read-only dictionary interfaces.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DotNetBrowser.Handlers;
using DotNetBrowser.Net.Handlers;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Net
{
    /// <summary>
    /// Warning! a scheme with no request interceptors set will cause serious performance degradation
    /// </summary>
    internal sealed class SchemeDictionary : IDictionary<Scheme, IHandler<InterceptRequestParameters, InterceptRequestResponse>>,
        IReadOnlyDictionary<Scheme, IHandler<InterceptRequestParameters, InterceptRequestResponse>>
    {
        /// <summary>
        /// Exposes the inner dictionary itself, so writes made through it skip ValidateScheme.
        /// </summary>
        internal IDictionary<Scheme, IHandler<InterceptRequestParameters, InterceptRequestResponse>> Dictionary => dictionary;

        public int Count => Dictionary.Count;
        /// <summary>
        /// A Dictionary is not read-only through ICollection, so this is false.
        /// </summary>
        public bool IsReadOnly => Dictionary.IsReadOnly;

        public IHandler<InterceptRequestParameters, InterceptRequestResponse> this[Scheme key]
        {
            // Throws KeyNotFoundException for a scheme with no handler; TryGetValue avoids that.
            get => Dictionary[key];
            set
            {
                // Runs before storing, so a rejected scheme leaves any existing entry untouched;
                // assigning to an existing key replaces its handler instead of throwing.
                ValidateScheme(key, value);
                Dictionary[key] = value;
            }
        }

        public ICollection<Scheme> Keys => Dictionary.Keys;

        public ICollection<IHandler<InterceptRequestParameters, InterceptRequestResponse>> Values => Dictionary.Values;
        IEnumerable<Scheme> IReadOnlyDictionary<Scheme, IHandler<InterceptRequestParameters, InterceptRequestResponse>>.Keys => Keys;
        IEnumerable<IHandler<InterceptRequestParameters, InterceptRequestResponse>> IReadOnlyDictionary<Scheme, IHandler<InterceptRequestParameters, InterceptRequestResponse>>.Values => Values;

        public void Add(KeyValuePair<Scheme, IHandler<InterceptRequestParameters, InterceptRequestResponse>> item)
        {
            Validations.Object.NotNull(item, nameof(item));
            ValidateScheme(item.Key, item.Value);
            // Unlike the indexer, Add throws ArgumentException if the scheme already has a
            // handler.
            Dictionary.Add(item.Key, item.Value);
        }

        public void Add(Scheme key, IHandler<InterceptRequestParameters, InterceptRequestResponse> value)
        {
            ValidateScheme(key, value);
            Dictionary.Add(key, value);
        }

        public void Clear()
        {
            Dictionary.Clear();
        }

        public bool Contains(KeyValuePair<Scheme, IHandler<InterceptRequestParameters, InterceptRequestResponse>> item)
        {
            // Matches both the key and the handler value, not just the key.
            return Dictionary.Contains(item);
        }

        public bool ContainsKey(Scheme key)
        {
            return Dictionary.ContainsKey(key);
        }

        public void CopyTo(KeyValuePair<Scheme, IHandler<InterceptRequestParameters, InterceptRequestResponse>>[] array, int arrayIndex)
        {
            Dictionary.CopyTo(array, arrayIndex);
        }

        public IEnumerator<KeyValuePair<Scheme, IHandler<InterceptRequestParameters, InterceptRequestResponse>>> GetEnumerator()
        {
            return Dictionary.GetEnumerator();
        }

        public bool Remove(KeyValuePair<Scheme, IHandler<InterceptRequestParameters, InterceptRequestResponse>> item)
        {
            // Removes by key alone, so the entry is dropped even when its handler differs from
            // item.Value.
            return Dictionary.Remove(item.Key);
        }

        public bool Remove(Scheme key)
        {
            return Dictionary.Remove(key);
        }

        public bool TryGetValue(Scheme key, out IHandler<InterceptRequestParameters, InterceptRequestResponse> value)
        {
            return Dictionary.TryGetValue(key, out value);
        }

        private static void ValidateScheme(Scheme key, IHandler<InterceptRequestParameters, InterceptRequestResponse> value)
        {
            Validations.Object.NotNull(key, nameof(key));
            Validations.Object.NotNull(value, nameof(value));
            // Interceptable schemes pass here; only non-interceptable ones reach the throw below.
            if (key.IsInterceptable)
            {
                return;
            }

            // For a scheme registered with interceptable false, the message names its value and
            // then the comma-joined values of all registered non-interceptable schemes.
            var exceptionMessage = $"The \"{key.Value}\" scheme cannot be intercepted. \nThe list of schemes that cannot be intercepted: {string.Join(", ", Scheme.GetNonInterceptableSchemes())}";
            throw new ArgumentException(exceptionMessage, nameof(key));
        }

        private readonly Dictionary<Scheme, IHandler<InterceptRequestParameters, InterceptRequestResponse>> dictionary =
            new Dictionary<Scheme, IHandler<InterceptRequestParameters, InterceptRequestResponse>>();

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
