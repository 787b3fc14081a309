/*
 * Null and runtime-type checks that throw ArgumentNullException or ArgumentException naming the
 * argument.
 */
using System;

namespace DotNetBrowser.Validation
{
    internal class ObjectValidations
    {
        public void NotNull(object argument, string argumentName)
        {
            // ReferenceEquals bypasses any overloaded == on the argument's type.
            if (ReferenceEquals(null, argument))
            {
                throw new ArgumentNullException(argumentName);
            }
        }
        
        public void TypeOf<T>(object argument, string argumentName)
        {
            // The null check runs first, so a null reports as ArgumentNullException; is T then
            // accepts subclasses and implementers of T.
            NotNull(argument, argumentName);

            if (!(argument is T))
            {
                throw new ArgumentException("The actual argument type is not supported.", argumentName);
            }
        }
    }
}
