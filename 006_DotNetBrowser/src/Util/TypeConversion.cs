/*
 * Converts a value to an expected type. Null is allowed only for reference or nullable types,
 * nullable targets are unwrapped, and compatible values pass unchanged. Primitive conversions are
 * checked by converting the result back.
 */
using System;

namespace DotNetBrowser.Util
{
    internal static class TypeConversion
    {
        public static object ConvertValue(object value, Type expectedType, Type actualType)
        {
            var underlyingType = Nullable.GetUnderlyingType(expectedType);
            if (value == null)
            {
                if (expectedType.IsClass
                    || expectedType.IsInterface
                    || underlyingType != null)
                {
                    return null;
                }

                throw new InvalidCastException($"Cannot cast null to {expectedType}");
            }

            if (underlyingType != null)
            {
                // For example, an expected int? is retried as int with the same value.
                return ConvertValue(value, underlyingType, actualType);
            }

            if (expectedType == actualType || expectedType.IsInstanceOfType(value))
            {
                return value;
            }

            // A primitive conversion must convert back to the same value,
            // otherwise a precision loss is reported.
            if (expectedType.IsPrimitive)
            {
                var converted = Convert.ChangeType(value, expectedType);
                var convertedBack = Convert.ChangeType(converted, actualType);
                // Example: the double 1.5 converted to int gives 2, which converts back to 2.0.
                // That is not equal to 1.5, so the conversion throws, while 2.0 passes.
                if (!convertedBack.Equals(value))
                {
                    throw new InvalidCastException(
                        $"Cannot convert {actualType} to {expectedType} : precision loss is detected.");
                }

                return converted;
            }

            return Convert.ChangeType(value, expectedType);
        }
    }
}
