/*
 * Lets C# dynamic code read, write and call members of a JS object by forwarding each dynamic
 * operation to the wrapped IJsObject. Member names go to the string property indexer. Bracket
 * access goes through FetchIndex, which picks either the uint or the string indexer. Direct
 * invocation works only when the target is a function, while member calls go through the target's
 * own Invoke.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Js.Dynamic
{
    internal class JsDynamicObject : DynamicObject
    {
        /// <summary>
        /// The JS object that every operation is forwarded to; the constructor stores it without
        /// checking for null.
        /// </summary>
        private readonly IJsObject target;

        public JsDynamicObject(IJsObject target)
        {
            this.target = target;
        }

        public override bool TryGetIndex(GetIndexBinder binder, object[] indexes, out object result)
        {
            // The result comes straight from the property indexer and true is returned, so a
            // lookup either succeeds or throws; it is never reported as a failed binding.
            var index = FetchIndex(indexes, out var isNumber);
            if (isNumber)
            {
                result = target.Properties[(uint)index];
            }
            else
            {
                result = target.Properties[(string)index];
            }

            return true;
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            result = target.Properties[binder.Name];
            return true;
        }

        public override bool TryInvoke(InvokeBinder binder, object[] args, out object result)
        {
            if (!(target is IJsFunction function))
            {
                throw new InvalidOperationException(
                    "Invocation is supported for " + nameof(IJsFunction) + " instances only");
            }

            // The function is called with a null receiver, and the dynamic call's arguments are
            // passed through unchanged.
            result = function.Invoke(null, args);
            return true;
        }

        public override bool TryInvokeMember(InvokeMemberBinder binder, object[] args, out object result)
        {
            try
            {
                result = target.Invoke(binder.Name, args);
                return true;
            }
            catch (JsException e)
            {
                // A missing method called without arguments is reported as a failed binding
                // instead of an exception.
                if (args.Length == 0 && e.Message.StartsWith("No such"))
                {
                    result = null;
                    return false;
                }

                // Any other JsException, including a missing method called with arguments, reaches
                // the caller unchanged.
                throw;
            }
        }

        public override bool TrySetIndex(SetIndexBinder binder, object[] indexes, object value)
        {
            var index = FetchIndex(indexes, out var isNumber);
            if (isNumber)
            {
                target.Properties[(uint)index] = value;
            }
            else
            {
                target.Properties[(string)index] = value;
            }

            return true;
        }

        public override bool TrySetMember(SetMemberBinder binder, object value)
        {
            target.Properties[binder.Name] = value;
            return true;
        }

        private static object FetchIndex(IEnumerable<object> indexes, out bool isNumber)
        {
            Validations.Collection.NotNullOrEmpty(indexes, nameof(indexes));

            var array = indexes as object[] ?? indexes.ToArray();
            // Only a single index is accepted: obj[1] and obj["x"] work, while obj[1, 2] throws.
            if (array.Length > 1)
            {
                throw new ArgumentException("JsObject does not support specifying more than one index");
            }

            var index = array[0];
            // Strings are checked first, so obj["5"] uses the string indexer rather than the
            // numeric one.
            if (index is string str)
            {
                isNumber = false;
                return str;
            }

            try
            {
                // Any other value goes through Convert.ToUInt32, so 3L becomes index 3, while -1
                // or a non-convertible object fails and is rethrown as an ArgumentException.
                var number = Convert.ToUInt32(index);
                isNumber = true;
                return number;
            }
            catch (Exception e)
            {
                throw new ArgumentException("The specified index cannot be converted to uint or string", e);
            }
        }
    }
}
