using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using DotNetBrowser.Util;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Net
{
    /// <summary>
    /// Represents an URL scheme, e.g https, http, anon, attach etc.
    /// </summary>
    public sealed class Scheme : TypedEnum<string>
    {
        /// <summary>
        /// Registry of every Scheme built so far, keyed by its string. The constructor adds each
        /// new instance here and overwrites any earlier one with the same value.
        /// </summary>
        private static readonly Dictionary<string, Scheme> Instances =
            new Dictionary<string, Scheme>();

        /// <summary>
        /// Gets a scheme Https
        /// </summary>
        public static readonly Scheme Https = new Scheme("https");

        /// <summary>
        /// Gets a scheme Http
        /// </summary>
        public static readonly Scheme Http = new Scheme("http");

        /// <summary>
        /// Gets a value indicating whether the scheme can be intercepted.
        /// </summary>
        public bool IsInterceptable { get; }

        /// <summary>
        /// The non-interceptable schemes register themselves when their holder class initializes;
        /// this runs it once the registry exists, so a cast of their strings returns them.
        /// </summary>
        static Scheme()
        {
            RuntimeHelpers.RunClassConstructor(typeof(NonInterceptableSchemes).TypeHandle);
        }

        /// <summary>
        /// Same as the explicit cast, so a registered value always returns the existing instance.
        /// </summary>
        public static Scheme Create(string value)
        {
            return (Scheme) value;
        }

        /// <summary>
        /// Warning - having a scheme with no request interceptors might result in a serious performance degradation.
        /// </summary>
        public static explicit operator Scheme(string value)
        {
            // A known string gets its registered instance. An unknown string gets a new
            // interceptable Scheme, which registers itself, so later casts of that string return
            // the same object.
            return Instances.TryGetValue(value, out Scheme instance) ? instance : new Scheme(value);
        }

        internal static IReadOnlyList<string> GetNonInterceptableSchemes()
        {
            // Built from the registry, so it lists only schemes that were constructed with
            // interceptable set to false.
            return Instances.Values.Where(s => !s.IsInterceptable).Select(s => s.Value).ToList();
        }

        /// <summary>
        /// Interceptable defaults to true. Only code inside this assembly can create a
        /// non-interceptable scheme.
        /// </summary>
        internal Scheme(string value, bool interceptable = true) : base(value)
        {
            // Null, empty or whitespace values are rejected before the instance is registered.
            Validations.String.NotNullOrWhitespace(value, "value");
            IsInterceptable = interceptable;
            // A second construction with the same value replaces the earlier registry entry.
            Instances[value] = this;
        }
    }

}
