/*
 * Supplies dynamic binding for an outer object by delegating to a DynamicMetaObject provider held
 * in one of its private instance fields. The constructor finds that field by name through
 * reflection. It then asks the field's value for a meta-object built on an expression that reads
 * the field. Each Bind override offers the inner binding to the binder's fallback.
 */
using System;
using System.Dynamic;
using System.Linq.Expressions;
using System.Reflection;

namespace DotNetBrowser.Js.Dynamic
{
    internal class JsMetaObject : DynamicMetaObject
    {
        /// <summary>
        /// Null when the named field does not exist or its value is not an
        /// IDynamicMetaObjectProvider.
        /// </summary>
        private readonly DynamicMetaObject innerMetaObject;

        public JsMetaObject(
            Expression expression,
            object outerObject,
            Type type,
            string innerFieldName)
            : base(expression, BindingRestrictions.Empty, outerObject)
        {
            var fieldInfo = type.GetField(innerFieldName, BindingFlags.NonPublic | BindingFlags.Instance);
            var innerField = fieldInfo != null ? fieldInfo.GetValue(outerObject) : null;
            // The inner expression casts this object's expression to its runtime type and then
            // reads the field, so the rule it produces fetches the field's current value each time
            // it runs.
            innerMetaObject = innerField is IDynamicMetaObjectProvider provider
                ? provider.GetMetaObject(
                    Expression.Field(
                        Expression.Convert(Expression, LimitType),
                        fieldInfo))
                : null;
        }

        public override DynamicMetaObject BindGetIndex(GetIndexBinder binder, DynamicMetaObject[] indexes)
        {
            // The inner binding is passed as the error suggestion: the binder first tries its own
            // binding against this object and falls back to the inner result only if that fails.
            return binder.FallbackGetIndex(this, indexes, innerMetaObject.BindGetIndex(binder, indexes));
        }

        public override DynamicMetaObject BindGetMember(GetMemberBinder binder)
        {
            return binder.FallbackGetMember(this, innerMetaObject.BindGetMember(binder));
        }

        public override DynamicMetaObject BindInvoke(InvokeBinder binder, DynamicMetaObject[] args)
        {
            return binder.FallbackInvoke(this, args, innerMetaObject.BindInvoke(binder, args));
        }

        public override DynamicMetaObject BindInvokeMember(InvokeMemberBinder binder, DynamicMetaObject[] args)
        {
            return binder.FallbackInvokeMember(this, args, innerMetaObject.BindInvokeMember(binder, args));
        }

        public override DynamicMetaObject BindSetIndex(
            SetIndexBinder binder,
            DynamicMetaObject[] indexes,
            DynamicMetaObject value)
        {
            // Set operations follow the same pattern, passing the assigned value to both the inner
            // binding and the fallback.
            return binder.FallbackSetIndex(this, indexes, value, innerMetaObject.BindSetIndex(binder, indexes, value));
        }

        public override DynamicMetaObject BindSetMember(SetMemberBinder binder, DynamicMetaObject value)
        {
            return binder.FallbackSetMember(this, value, innerMetaObject.BindSetMember(binder, value));
        }
    }
}
