/*
 * String argument checks that throw ArgumentException with a message naming the parameter or
 * describing the problem.
 */
using System;

namespace DotNetBrowser.Validation
{
    internal class StringValidations
    {
        public void NotNullOrWhitespace(string argument, string parameterName)
        {
            const string exceptionMessageTemplate = "The '{0}' parameter cannot be null, empty or contain only white space.";
            // IsNullOrWhiteSpace covers null, empty and spaces-only text in one test.
            if (string.IsNullOrWhiteSpace(argument))
            {
                throw new ArgumentException(String.Format(exceptionMessageTemplate, parameterName));
            }
        }

        /// <summary>
        /// A null argument returns without a length check, and both bounds are inclusive. For "abc"
        /// with [1..2], the caller's message is followed by a note giving the range and the actual
        /// length 3.
        /// </summary>
        public void LengthInRange(string argument, int lowerBound, int upperBound, string message)
        {
            if (argument == null)
            {
                return;
            }

            if (argument.Length < lowerBound || argument.Length > upperBound)
            {
                message = $"{message} The string length must be inside the range [{lowerBound}..{upperBound}], but the actual length is {argument.Length}.";
                throw new ArgumentException(message);
            }
        }
    }
}
