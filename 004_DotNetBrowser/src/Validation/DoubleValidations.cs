/*
 * Sign checks for double arguments that throw ArgumentException naming the parameter.
 */
using System;

namespace DotNetBrowser.Validation
{
    internal class DoubleValidations
    {
        internal void IsGreaterOrEqualToZero(double argument, string parameterName)
        {
            const int zero = 0;

            // The int constant is promoted to double; -0.0 is not below zero and passes, and NaN
            // also passes because every comparison with it is false.
            if (argument < zero)
            {
                const string message = "The '{0}' parameter must be greater than or equal to zero.";
                throw new ArgumentException(String.Format(message, parameterName));
            }
        }
        
        internal void IsGreaterThanZero(double argument, string parameterName)
        {
            const double zero = 0.0;

            // Zero in either sign fails here, so 0.0 throws.
            if (argument <= zero)
            {
                throw new ArgumentException("The '" + parameterName + "' parameter must be greater than zero.");
            }
        }
    }
}
