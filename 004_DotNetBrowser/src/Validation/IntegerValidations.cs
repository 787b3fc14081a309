/*
 * Integer argument checks: an inclusive range test and two sign tests, each throwing an exception
 * that names the parameter.
 */
using System;

namespace DotNetBrowser.Validation
{
    internal class IntegerValidations
    {
        /// <summary>
        /// Both bounds are allowed: InRange(5, 0, 5, ...) passes, while 6 throws
        /// ArgumentOutOfRangeException with the value attached.
        /// </summary>
        internal void InRange(int argumentValue, int lowerBound, int upperBound, string argumentName)
        {
            if (argumentValue < lowerBound || argumentValue > upperBound)
            {
                var message = $"The argument must be inside the range [{lowerBound}..{upperBound}].";
                throw new ArgumentOutOfRangeException(argumentName, argumentValue, message);
            }
        }

        internal void IsGreaterOrEqualToZero(int argument, string parameterName)
        {
            const int zero = 0;

            if (argument < zero)
            {
                throw new ArgumentException("The '" + parameterName + "' parameter must be greater than or equal to zero.");
            }
        }

        /// <summary>
        /// Differs from IsGreaterOrEqualToZero only in rejecting 0; FontSize relies on this check.
        /// </summary>
        internal void IsGreaterThanZero(int argument, string parameterName)
        {
            const int zero = 0;

            if (argument <= zero)
            {
                throw new ArgumentException("The '" + parameterName + "' parameter must be greater than zero.");
            }
        }
    }
}
