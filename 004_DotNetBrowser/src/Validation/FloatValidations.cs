/*
 * Rejects a float outside an inclusive range with ArgumentOutOfRangeException carrying the name,
 * the value and the bounds; for [0..1], 1.0 passes and 1.01 throws.
 */
using System;

namespace DotNetBrowser.Validation
{
    internal class FloatValidations
    {
        public void InRange(float argumentValue, float lowerBound, float upperBound, string argumentName)
        {
            if (argumentValue < lowerBound || argumentValue > upperBound)
            {
                var message = $"The argument must be inside the range [{lowerBound}..{upperBound}].";
                throw new ArgumentOutOfRangeException(argumentName, argumentValue, message);
            }
        }
    }
}
