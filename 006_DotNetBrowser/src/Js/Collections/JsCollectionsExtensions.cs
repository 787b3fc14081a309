using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DotNetBrowser.Frames;

namespace DotNetBrowser.Js.Collections
{
    /// <summary>
    /// Public conversions from .NET collections into script objects of a page, plus reflection
    /// helpers that choose which conversions apply to a runtime type. Every conversion returns null
    /// when pageContext is null.
    /// </summary>
    internal static class JsCollectionsExtensions
    {
        /// <summary>
        /// A lookup by name alone requires ToJsArrayBuffer to stay the only public method with that
        /// name. A second public overload would make type initialization throw
        /// AmbiguousMatchException.
        /// </summary>
        private static readonly MethodInfo ToJsArrayBufferMethod = typeof(JsCollectionsExtensions).GetMethod(nameof(ToJsArrayBuffer));
        private static readonly MethodInfo ToJsMapMethod;
        private static readonly MethodInfo ReadOnlyToJsMapMethod;
        private static readonly MethodInfo NonGenericToJsArrayMethod;
        private static readonly MethodInfo NonGenericToJsSetMethod;
        private static readonly MethodInfo NonGenericToJsMapMethod;
        private static readonly string[] ExtensionNames = {nameof(ToJsArrayBuffer), nameof(ToJsArray), nameof(ToJsSet), nameof(ToJsMap)};

        static JsCollectionsExtensions()
        {
            var allExtensions = typeof(JsCollectionsExtensions);

            // Only public methods are searched, which keeps out the private ToJsMap. Its
            // IDictionary parameter is not generic, and GetGenericTypeDefinition would throw for
            // it. The two public overloads are told apart by whether their first parameter's
            // definition implements IDictionary<,> or IReadOnlyDictionary<,>. Neither interface
            // implements the other, so each filter matches one overload.
            var generinMapMethods = allExtensions.GetMethods(BindingFlags.Static | BindingFlags.Public)
                                                 .Where(m => m.Name.Equals(nameof(ToJsMap)));
            ToJsMapMethod = generinMapMethods.FirstOrDefault(
                m =>
                {
                    var parameterInfo = m.GetParameters().FirstOrDefault();
                    return parameterInfo != null &&
                           parameterInfo.ParameterType.GetGenericTypeDefinition().Implements(typeof(IDictionary<,>));
                })?.GetGenericMethodDefinition();
            ReadOnlyToJsMapMethod = generinMapMethods.FirstOrDefault(
                m =>
                {
                    var parameterInfo = m.GetParameters().FirstOrDefault();
                    return parameterInfo != null &&
                           parameterInfo.ParameterType.GetGenericTypeDefinition().Implements(typeof(IReadOnlyDictionary<,>));
                })?.GetGenericMethodDefinition();

            // These overloads take non-generic parameters, so one MethodInfo serves any element
            // type without MakeGenericMethod.
            var nonGenericParameters = new[] { typeof(IEnumerable), typeof(IPageContext) };
            NonGenericToJsArrayMethod = allExtensions.GetMethod(nameof(ToJsArray), BindingFlags.NonPublic | BindingFlags.Static, null,
                nonGenericParameters, null);
            NonGenericToJsSetMethod = allExtensions.GetMethod(nameof(ToJsSet), BindingFlags.NonPublic | BindingFlags.Static, null,
                nonGenericParameters, null);
            NonGenericToJsMapMethod = allExtensions.GetMethod(nameof(ToJsMap), BindingFlags.NonPublic | BindingFlags.Static, null,
                new[] { typeof(IDictionary), typeof(IPageContext) }, null );
        }

        /// <summary>
        /// Converts the specified <see cref="IEnumerable"/> to <see cref="IJsArray"/> in the specified <see cref="IPageContext"/>.
        /// </summary>
        /// <typeparam name="T">The element of <paramref name="enumerable"/></typeparam>
        /// <param name="enumerable">The collection to convert to the JS array.</param>
        /// <param name="pageContext">The <see cref="IPageContext"/> to create <see cref="IJsArray"/> in.</param>
        /// <returns>a new instance of the <see cref="IJsArray"/> in the specified page context. If the specified context
        /// does not contain DOM, i.e. <see cref="IPageContext.MainFrame"/> is null, null is returned.</returns>
        public static IJsArray ToJsArray<T>(this IEnumerable<T> enumerable, IPageContext pageContext)
        {
            return pageContext?.CreateArray(enumerable);
        }

        /// <summary>
        /// Converts the specified byte array to <see cref="IJsArrayBuffer"/> in the specified <see cref="IPageContext"/>.
        /// </summary>
        /// <param name="data">The array of bytes to convert to the JS array.</param>
        /// <param name="pageContext">The <see cref="IPageContext"/> to create <see cref="IJsArrayBuffer"/> in.</param>
        /// <returns>a new instance of the <see cref="IJsArrayBuffer"/> in the specified page context. If the specified context
        /// does not contain DOM, i.e. <see cref="IPageContext.MainFrame"/> is null, null is returned.</returns>
        public static IJsArrayBuffer ToJsArrayBuffer(this byte[] data, IPageContext pageContext)
        {
            return pageContext?.CreateArrayBuffer(data);
        }

        /// <summary>
        /// Converts the specified <see cref="IDictionary{TKey,TValue}"/> to <see cref="IJsMap"/> in the specified <see cref="IPageContext"/>.
        /// </summary>
        /// <param name="dictionary">The dictionary to convert to the JS map.</param>
        /// <param name="pageContext">The <see cref="IPageContext"/> to create <see cref="IJsMap"/> in.</param>
        /// <returns>a new instance <see cref="IJsMap"/> in the specified page context. If the specified context
        /// does not contain DOM, i.e. <see cref="IPageContext.MainFrame"/> is null, null is returned.</returns>
        public static IJsMap ToJsMap<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, IPageContext pageContext)
        {
            return pageContext?.CreateMap(dictionary);
        }

        /// <summary>
        /// Converts the specified <see cref="IReadOnlyDictionary{TKey,TValue}"/> to <see cref="IJsMap"/> in the specified <see cref="IPageContext"/>.
        /// </summary>
        /// <param name="dictionary">The read-only dictionary to convert to the JS map.</param>
        /// <param name="pageContext">The <see cref="IPageContext"/> to create <see cref="IJsMap"/> in.</param>
        /// <returns>a new instance <see cref="IJsMap"/> in the specified page context. If the specified context
        /// does not contain DOM, i.e. <see cref="IPageContext.MainFrame"/> is null, null is returned.</returns>
        public static IJsMap ToJsMap<TKey, TValue>(this IReadOnlyDictionary<TKey, TValue> dictionary, IPageContext pageContext)
        {
            return pageContext?.CreateMap(dictionary);
        }

        /// <summary>
        /// Converts the specified <see cref="IEnumerable"/> to <see cref="IJsSet"/> in the specified <see cref="IPageContext"/>.
        /// </summary>
        /// <param name="enumerable">The collection to convert to the JS set.</param>
        /// <param name="pageContext">The <see cref="IPageContext"/> to create <see cref="IJsSet"/> in.</param>
        /// <returns>a new instance of the <see cref="IJsSet"/> in the specified page context. If the specified context
        /// does not contain DOM, i.e. <see cref="IPageContext.MainFrame"/> is null, null is returned.</returns>
        public static IJsSet ToJsSet<T>(this IEnumerable<T> enumerable, IPageContext pageContext)
        {
            return pageContext?.CreateSet(enumerable);
        }

        /// <summary>
        /// Cast&lt;object&gt; boxes value-type elements and yields them lazily, so the collection
        /// is read as the sequence is enumerated.
        /// </summary>
        private static IJsArray ToJsArray(IEnumerable enumerable, IPageContext pageContext)
        {
            return pageContext?.CreateArray(enumerable.Cast<object>());
        }

        private static IJsSet ToJsSet(IEnumerable enumerable, IPageContext pageContext)
        {
            return pageContext?.CreateSet(enumerable.Cast<object>());
        }

        private static IJsMap ToJsMap(IDictionary dictionary, IPageContext pageContext)
        {
            return pageContext?.CreateMapFromEntries(GetEntries(dictionary));
        }

        /// <summary>
        /// Produces the pairs lazily, so the dictionary is read while the result is enumerated.
        /// </summary>
        private static IEnumerable<KeyValuePair<object, object>> GetEntries(IDictionary dictionary)
        {
            foreach (DictionaryEntry e in dictionary)
            {
                yield return new KeyValuePair<object, object>(e.Key, e.Value);
            }
        }

        /// <summary>
        /// Returns the conversion methods that fit t, or an empty list when none apply. Methods
        /// with non-generic parameters are ready to invoke, and generic ones are closed over t's
        /// type arguments.
        /// </summary>
        internal static IReadOnlyList<MethodInfo> GetCollectionExtensions(Type t)
        {
            var extensions = new List<MethodInfo>();
            // Byte arrays get only the buffer conversion, never array or set. Other arrays of rank
            // above 1 match no branch here and are excluded below, so they get nothing.
            if (t.IsArray && t.GetElementType() == typeof(byte))
            {
                extensions.Add(ToJsArrayBufferMethod);
            }
            else if (t.IsArray && t.GetArrayRank() == 1)
            {
                extensions.Add(NonGenericToJsArrayMethod);
                extensions.Add(NonGenericToJsSetMethod);
            }
            else if (t.IsGenericType)
            {
                var genericTypeDefinition = t.GetGenericTypeDefinition();
                var implementsDictionary = genericTypeDefinition.Implements(typeof(IDictionary<,>));
                // Checked only when IDictionary<,> is absent, so a type implementing both takes
                // the dictionary path.
                var implemnetsReadOnlyDictionary =
                    !implementsDictionary && genericTypeDefinition.Implements(typeof(IReadOnlyDictionary<,>));
                // Types that also implement non-generic IDictionary, such as
                // Dictionary<TKey,TValue>, use the non-generic map conversion and need no generic
                // method.
                if ((implementsDictionary || implemnetsReadOnlyDictionary) &&
                    typeof(IDictionary).IsAssignableFrom(t))
                {
                    extensions.Add(NonGenericToJsMapMethod);
                }
                else if (implementsDictionary)
                {
                    // Assumes t's own type arguments are the key and value types, in that order. A
                    // type with another number of type arguments makes MakeGenericMethod throw
                    // ArgumentException.
                    extensions.Add(ToJsMapMethod.MakeGenericMethod(t.GetGenericArguments()));
                }
                else if (implemnetsReadOnlyDictionary)
                {
                    extensions.Add(ReadOnlyToJsMapMethod.MakeGenericMethod(t.GetGenericArguments()));
                }
                else if (genericTypeDefinition.Implements(typeof(IEnumerable<>)))
                {
                    extensions.Add(NonGenericToJsArrayMethod);
                    extensions.Add(NonGenericToJsSetMethod);
                }
            }

            // Non-generic - not an array -> might be IList or IDictionary
            // Most specialized type should be on top
            if (extensions.Count == 0 && !t.IsArray && t != typeof(string))
            {
                if (typeof(IDictionary).IsAssignableFrom(t))
                {
                    extensions.Add(NonGenericToJsMapMethod);
                }
                else if (typeof(IEnumerable).IsAssignableFrom(t))
                {
                    extensions.Add(NonGenericToJsArrayMethod);
                    extensions.Add(NonGenericToJsSetMethod);
                }
            }

            return extensions;
        }

        /// <summary>
        /// Matches by name only, so any method with one of these names counts, whatever its
        /// declaring type or parameters.
        /// </summary>
        internal static bool IsCollectionExtensionMethod(MethodInfo method)
        {
            return ExtensionNames.FirstOrDefault(n => method.Name.Equals(n)) != null;
        }

        /// <summary>
        /// True when the type is desiredType, or one of its interfaces equals it or has it as
        /// generic definition. Base classes are not examined. For example, Dictionary&lt;,&gt;
        /// implements IDictionary&lt;,&gt; through its interface IDictionary&lt;TKey,TValue&gt;.
        /// </summary>
        private static bool Implements(this Type genericType, Type desiredType)
        {
            if (genericType == desiredType)
            {
                return true;
            }

            return genericType.GetInterfaces().Any(
                t => t == desiredType || t.IsGenericType && desiredType == t.GetGenericTypeDefinition());
        }
    }
}
