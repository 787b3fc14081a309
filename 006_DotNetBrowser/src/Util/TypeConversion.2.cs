/*
 * Converts a value to a requested type, refusing conversions that would lose information when the
 * target is primitive.
 */
namespace DotNetBrowser.Util
{
    using System;

    internal static class TypeConversion
    {
        /// <summary>
        /// Converts the <code>value</code> to expectedType.
        /// </summary>
        public static object ConvertValue(object value, Type expectedType, Type actualType)
        {
            if (value == null)
            {
                // Null converts only to class or interface types; any value type target raises
                // InvalidCastException.
                if (expectedType.IsClass || expectedType.IsInterface)
                {
                    return null;
                }

                throw new InvalidCastException($"Cannot cast null to {expectedType}");
            }

            if ((expectedType == actualType) || expectedType.IsInstanceOfType(value))
            {
                return value;
            }

            if (expectedType.IsPrimitive)
            {

                // Primitive targets are checked by a round trip: a double 3.0 becomes int 3 and
                // back 3.0, equal, so 3 is returned; a double 3.5 becomes 4 and back 4.0, unequal,
                // so the cast is refused.
                var numericValue = Convert.ChangeType(value, expectedType);
                var valueActualType = Convert.ChangeType(numericValue, actualType);
                if (!valueActualType.Equals(value))
                {
                    throw new InvalidCastException($"Cannot convert {actualType} to {expectedType} : precision loss is detected.");
                }
                return numericValue;
            }

            return Convert.ChangeType(value, expectedType);
        }
    }
}
