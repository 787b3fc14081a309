/*
 * Argument checks for sequences, each throwing on failure and returning normally otherwise; every
 * one first rejects a null sequence through Validations.Object.NotNull.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DotNetBrowser.Validation
{
    internal class CollectionValidations
    {
        internal void HasNoNullElements<T>(IEnumerable<T> enumerable, string argumentName)
        {
            Validations.Object.NotNull(enumerable, argumentName);

            foreach (var obj in enumerable)
            {
                if (ReferenceEquals(null, obj))
                {
                    throw new ArgumentNullException(
                        "The '" + argumentName + "' parameter cannot contain null elements.");
                }
            }
        }

        internal void NotNullEmptyOrWhitespace(IEnumerable<string> strings, string argumentName)
        {
            Validations.Object.NotNull(strings, argumentName);

            var notEmpty = false;
            // One pass both detects emptiness and checks each item, so the sequence is enumerated
            // only once, and the first blank item throws before the empty check is reached.
            foreach (var s in strings)
            {
                notEmpty = true;
                if (string.IsNullOrWhiteSpace(s))
                {
                    throw new ArgumentException("The '" + argumentName +
                                                "' parameter cannot contain null, empty or whitespace strings.");
                }
            }

            if (!notEmpty)
            {
                throw new ArgumentException("The '" + argumentName + "' parameter cannot be empty.");
            }
        }

        internal void NotNullOrEmpty<T>(IEnumerable<T> enumerable, string argumentName)
        {
            Validations.Object.NotNull(enumerable, argumentName);
            // Any stops at the first element, so at most one item is read.
            if (!enumerable.Any())
            {
                throw new ArgumentException("The '" + argumentName + "' parameter cannot be empty.");
            }
        }
    }
}
