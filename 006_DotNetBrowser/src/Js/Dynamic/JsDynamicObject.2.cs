/*
 * Lets C# dynamic code use a JavaScript object. Member reads and writes go to the target's
 * Properties by name, and indexers go there by uint or string through FetchIndex. Direct
 * invocation calls the target as a function, and member invocation calls the named JavaScript
 * method.
 */
using System;
using System.Dynamic;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Js.Dynamic
{
    internal class JsDynamicObject : DynamicObject
    {
        private readonly IJsObject target;

        public JsDynamicObject(IJsObject target)
        {
            this.target = target;
        }

        public override bool TryGetIndex(GetIndexBinder binder, object[] indexes, out object result)
        {
            // FetchIndex boxes either a uint or a string, so the cast below matches the flag; for
            // example obj[2] reads Properties[2u] and obj["x"] reads Properties["x"].
            object index = FetchIndex(indexes, out bool isNumber);
            result = isNumber ? target.Properties[(uint)index] : target.Properties[(string)index];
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
                throw new InvalidOperationException("Invocation is supported for IJsFunction instances only");

            // No receiver is passed: the this argument is null.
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
                // 1. We'd like to handle the missing call to the property, 
                // 2. but we cannot always distinguish between the absence of this property and the absence of this property with arguments.
                if (args.Length == 0 && e.Message.StartsWith("No such"))
                {
                    result = null;
                    // Returning false leaves the call to the language binder's own fallback
                    // instead of raising the JavaScript error.
                    return false;
                }

                // Errors raised with arguments, or with any other message, are rethrown unchanged.
                throw;
            }
        }

        public override bool TrySetIndex(SetIndexBinder binder, object[] indexes, object value)
        {
            object index = FetchIndex(indexes, out bool isNumber);
            if (isNumber)
                target.Properties[(uint)index] = value;
            else
                target.Properties[(string)index] = value;
            return true;
        }

        public override bool TrySetMember(SetMemberBinder binder, object value)
        {
            target.Properties[binder.Name] = value;
            return true;
        }

        /// <summary>
        /// Accepts exactly one index. A string is kept as is, and anything else goes through
        /// Convert.ToUInt32, so 3L becomes 3u and 1.6 rounds to 2u. An index of -1 or a non-numeric
        /// object raises ArgumentException wrapping the conversion error.
        /// </summary>
        private static object FetchIndex(object[] indexes, out bool isNumber)
        {
            Validations.Collection.NotNullOrEmpty(indexes, nameof(indexes));
            if (indexes.Length > 1)
                throw new ArgumentException("JsObject does not support specifying more than one index");

            object index = indexes[0];
            if (index is string stringIndex)
            {
                isNumber = false;
                return stringIndex;
            }

            try
            {
                uint result = Convert.ToUInt32(index);
                isNumber = true;
                return result;
            }
            catch (Exception e)
            {
                throw new ArgumentException("The specified index cannot be converted to uint or string", e);
            }
        }
    }
}
