/*
 * Gives an outer object dynamic behaviour by delegating to a dynamic object held in one of its
 * private instance fields. The constructor finds the field by name and asks the inner value for
 * its meta object. Each bind operation then asks the inner meta object first and passes its result
 * to the binder's fallback as the error suggestion.
 */
using System.Dynamic;
using System.Linq.Expressions;
using System.Reflection;

#pragma warning disable 219

namespace DotNetBrowser.Js.Dynamic
{
    internal class JsMetaObject : DynamicMetaObject
    {
        private readonly DynamicMetaObject innerMetaObject;

        public JsMetaObject(Expression expression, object outerObject, System.Type type, string innerFieldName) 
            : base(expression, BindingRestrictions.Empty, outerObject)
        {    
            FieldInfo innerField = type.GetField(innerFieldName, BindingFlags.NonPublic | BindingFlags.Instance);
            object innerObject = innerField?.GetValue(outerObject);        
            // The inner meta object is built over an expression that reads the field from the
            // outer expression cast to its runtime type, so the bound rule reads the field at each
            // call.
            innerMetaObject = (innerObject as IDynamicMetaObjectProvider)?.GetMetaObject(
                Expression.Field(Expression.Convert(Expression, LimitType), innerField));
        }

        public override DynamicMetaObject BindGetIndex(GetIndexBinder binder, DynamicMetaObject[] indexes)
        {
            // The binder first tries normal binding on the outer object and uses the inner result
            // only where that fails.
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

        public override DynamicMetaObject BindSetIndex(SetIndexBinder binder, DynamicMetaObject[] indexes,
            DynamicMetaObject value)
        {
            return binder.FallbackSetIndex(this, indexes, value, innerMetaObject.BindSetIndex(binder, indexes, value));
        }

        public override DynamicMetaObject BindSetMember(SetMemberBinder binder, DynamicMetaObject value)
        {
            return binder.FallbackSetMember(this, value, innerMetaObject.BindSetMember(binder, value));
        }
    }
}
