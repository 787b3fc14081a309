/*
 * Defines zoom factors as registered Level instances keyed by their double value, with common
 * steps from 0.25 to 5.0 predefined. Create and the explicit cast return the registered instance
 * on an exact value match, and otherwise build, validate and register a new one.
 */
using System;
using System.Collections.Generic;
using DotNetBrowser.Util;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Zoom
{
    public sealed class Level : TypedEnum<double>
    {
        /// <summary>
        /// Must stay above the predefined fields, since static initializers run in textual order
        /// and each constructor adds to this dictionary.
        /// </summary>
        private static readonly Dictionary<double, Level> Instances = new Dictionary<double, Level>();

        public static readonly Level P25  = new Level(0.25);
        public static readonly Level P33  = new Level(1.0 / 3.0);
        public static readonly Level P50  = new Level(0.50);
        public static readonly Level P67  = new Level(2.0 / 3.0);
        public static readonly Level P75  = new Level(0.75);
        public static readonly Level P80  = new Level(0.8);
        public static readonly Level P90  = new Level(0.90);
        public static readonly Level P100 = new Level(1.0);
        public static readonly Level P110 = new Level(1.1);
        public static readonly Level P125 = new Level(1.25);
        public static readonly Level P150 = new Level(1.5);
        public static readonly Level P175 = new Level(1.75);
        public static readonly Level P200 = new Level(2.0);
        public static readonly Level P250 = new Level(2.5);
        public static readonly Level P300 = new Level(3.0);
        public static readonly Level P400 = new Level(4.0);
        public static readonly Level P500 = new Level(5.0);

        private Level(double value) : base(value)
        {
            // Validation runs before registration, so 0 or a negative value throws and is never
            // stored.
            Validations.Double.IsGreaterThanZero(value, nameof(value));
            Instances[value] = this;
        }

        public static Level Create(double value)
        {
            return (Level) value;
        }

        public static explicit operator Level(double value)
        {
            // Lookup uses exact double equality: 1.0 returns P100 and 2.0 / 3.0 returns P67, but
            // 0.67 is a different key and becomes a new registered Level.
            return Instances.TryGetValue(value, out var result) ? result : new Level(value);
        }
    }
}
