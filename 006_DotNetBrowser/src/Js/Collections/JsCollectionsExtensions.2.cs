/*
 * Converts .NET collections into JavaScript arrays, array buffers, sets and maps through a page
 * context, and uses reflection to pick which of those conversions fit a given .NET type. The
 * static constructor caches the open generic conversion methods once. GetCollectionExtensions
 * closes them over a type's generic arguments, and IsCollectionExtensionMethod recognises them by
 * name alone. Each conversion returns null when the page context is null, because of the
 * null-conditional call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DotNetBrowser.Frames;

namespace DotNetBrowser.Js.Collections
{
    internal static class JsCollectionsExtensions
    {
        private static readonly MethodInfo ToJsArrayBufferMethod;
        private static readonly MethodInfo ToJsArrayMethod;
        private static readonly MethodInfo ToJsSetMethod;
        private static readonly MethodInfo ToJsMapMethod;
        private static readonly MethodInfo ReadOnlyToJsMapMethod;
        /// <summary>
        /// Names matched by IsCollectionExtensionMethod; any method with one of these names counts,
        /// whatever type declares it.
        /// </summary>
        private static readonly string[] ExtensionNames = {"ToJsArrayBuffer", "ToJsArray", "ToJsSet", "ToJsMap"};

        static JsCollectionsExtensions()
        {
            Type type = typeof(JsCollectionsExtensions);
            ToJsArrayMethod = type.GetMethod("ToJsArray")?.GetGenericMethodDefinition();
            ToJsArrayBufferMethod = type.GetMethod("ToJsArrayBuffer");
            ToJsSetMethod = type.GetMethod("ToJsSet")?.GetGenericMethodDefinition();

            // ToJsMap has two overloads, so GetMethod by name would be ambiguous; both are
            // gathered and told apart by the type of their first parameter.
            List<MethodInfo> mapMethods =
                type.GetMethods(BindingFlags.Public | BindingFlags.Static)
                    .Where(m => m.Name.Equals("ToJsMap")).ToList();

            // The IDictionary parameter type passes only this test and the IReadOnlyDictionary one
            // only the next, since neither interface lists the other among its interfaces.
            ToJsMapMethod = mapMethods
                .FirstOrDefault(m => m.GetParameters().FirstOrDefault()?.ParameterType
                    .GetGenericTypeDefinition()
                    .Implements(typeof(IDictionary<,>)) ?? false)?.GetGenericMethodDefinition();

            ReadOnlyToJsMapMethod = mapMethods
                .FirstOrDefault(m => m.GetParameters().FirstOrDefault()?.ParameterType.GetGenericTypeDefinition()
                    .Implements(typeof(IReadOnlyDictionary<,>)) ?? false)?.GetGenericMethodDefinition();
        }

        public static IJsArray ToJsArray<T>(this IEnumerable<T> enumerable, IPageContext pageContext)
        {
            return pageContext?.CreateArray(enumerable);
        }

        public static IJsArrayBuffer ToJsArrayBuffer(this byte[] data, IPageContext pageContext)
        {
            return pageContext?.CreateArrayBuffer(data);
        }

        public static IJsMap ToJsMap<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, IPageContext pageContext)
        {
            return pageContext?.CreateMap(dictionary);
        }

        public static IJsMap ToJsMap<TKey, TValue>(this IReadOnlyDictionary<TKey, TValue> dictionary,
            IPageContext pageContext)
        {
            return pageContext?.CreateMap(dictionary);
        }


        public static IJsSet ToJsSet<T>(this IEnumerable<T> enumerable, IPageContext pageContext)
        {
            return pageContext?.CreateSet(enumerable);
        }

        /// <summary>
        /// Example: Dictionary&lt;string,int&gt; yields ToJsMap&lt;string,int&gt; over IDictionary;
        /// List&lt;int&gt; yields ToJsArray&lt;int&gt; and ToJsSet&lt;int&gt;; byte[] yields
        /// ToJsArrayBuffer; int[] is neither a byte array nor generic and yields an empty list.
        /// </summary>
        internal static IReadOnlyList<MethodInfo> GetCollectionExtensions(Type t)
        {
            List<MethodInfo> extensionMethods = new List<MethodInfo>();
            if (t.IsArray && t.GetElementType() == typeof(byte))
            {
                extensionMethods.Add(ToJsArrayBufferMethod);
            }
            else if (t.IsGenericType)
            {
                Type[] genericArgumentTypes = t.GetGenericArguments();
                Type genericType = t.GetGenericTypeDefinition();

                // Checked before IReadOnlyDictionary because types such as Dictionary<,> implement
                // both, and this order gives them the IDictionary overload.
                if (genericType.Implements(typeof(IDictionary<,>)))
                {
                    extensionMethods.Add(ToJsMapMethod.MakeGenericMethod(genericArgumentTypes));
                }
                else if (genericType.Implements(typeof(IReadOnlyDictionary<,>)))
                {
                    extensionMethods.Add(ReadOnlyToJsMapMethod.MakeGenericMethod(genericArgumentTypes));
                }
                else if (genericType.Implements(typeof(IEnumerable<>)))
                {
                    extensionMethods.Add(ToJsArrayMethod.MakeGenericMethod(genericArgumentTypes));
                    extensionMethods.Add(ToJsSetMethod.MakeGenericMethod(genericArgumentTypes));
                }
            }

            return extensionMethods;
        }
        
        internal static bool IsCollectionExtensionMethod(MethodInfo method)
        {
            return ExtensionNames.FirstOrDefault(n => method.Name.Equals(n)) != null;
        }

        /// <summary>
        /// True when the type is the desired one, or has an interface equal to it, or, for an open
        /// definition such as IDictionary&lt;,&gt;, has an interface built from that definition.
        /// </summary>
        private static bool Implements(this Type genericType, Type desiredType)
        {
            if (genericType == desiredType)
                return true;

            return genericType.GetInterfaces().Any(t => t == desiredType || (t.IsGenericType && desiredType == t.GetGenericTypeDefinition()));
        }
    }
}
