/*
 * Answers JavaScript requests against a .NET object wrapped in JsContext.ObjectInfo: whether a
 * name or an integer index can be accessed, reading it, and writing it. Each answer is an RPC
 * response message that carries either a result or an error code, so reflection and handler
 * exceptions are logged instead of propagated. Named lookups search the object's Properties,
 * Fields and Methods lists, with the string indexer as a fallback when no named member matches.
 * Integer indexes go through IntIndexer. Values cross the boundary through the context's ToValue
 * and ToObject plus TypeConversion.ConvertValue, and the ConvertJs*Name methods produce the
 * JavaScript-facing name of a member through the frame's optional handler.
 */
using System;
using System.Linq;
using System.Reflection;
using DotNetBrowser.Frame.Internal.Rpc;
using DotNetBrowser.Logging;
using DotNetBrowser.Util;
using Empty = Google.Protobuf.WellKnownTypes.Empty;

namespace DotNetBrowser.Js
{
    /// <summary>
    /// This class provides extension methods for the <see cref="JsContext.ObjectInfo" /> class.
    /// It is intended to move the code out of the <see cref="JsContext.ObjectInfo" /> class
    /// to keep the type small and readable.
    /// </summary>
    internal static class ObjectInfoExtensions
    {
        /// <summary>
        /// Shared by every method below to record failures as severe before they are turned into
        /// error codes.
        /// </summary>
        private static readonly Logger Log = LoggerProvider.GetBrowserLogger();

        /// <summary>
        /// Only the presence of the integer indexer is checked, not the index itself, so any range
        /// problem surfaces only when ReadIndexedProperty or UpdateIndexedProperty actually calls
        /// the indexer; indexed access is reported as a Field.
        /// </summary>
        public static CanAccessMember.Types.Response CanAccessIndexedMember(this JsContext.ObjectInfo objectInfo)
        {
            var response = new CanAccessMember.Types.Response();

            if (objectInfo.IntIndexer != null)
            {
                response.Can = MemberType.Field;
            }
            else
            {
                response.Cannot = MemberAccessError.MemberNotFound;
            }

            return response;
        }

        public static CanAccessMember.Types.Response CanAccessNamedMember(this JsContext.ObjectInfo objectInfo, string name)
        {
            var response = new CanAccessMember.Types.Response {Cannot = MemberAccessError.MemberInaccessible};

            // string.Equals is ordinal and case-sensitive, so "foo" does not match a member listed
            // as "Foo".
            var isMethod = objectInfo.Methods.Any(m => m.Name.Equals(name));
            var hasStringIndexer = objectInfo.StringIndexer != null;
            var isProperty = objectInfo.Properties.Any(m => m.Name.Equals(name));
            var isField = objectInfo.Fields.Any(m => m.Name.Equals(name));

            // Order of checks: a name matching both a data member and a method is ambiguous;
            // otherwise data members win, then methods, and only when nothing named matches does a
            // string indexer make the name a Field. For example, a name listed both as a property
            // and as a method yields AmbiguousMembers.
            if ((isProperty | isField) & isMethod)
            {
                response.Cannot = MemberAccessError.AmbiguousMembers;
            }
            else if (isProperty | isField)
            {
                response.Can = MemberType.Field;
            }
            else if (isMethod)
            {
                response.Can = MemberType.Method;
            }
            else if (hasStringIndexer)
            {
                response.Can = MemberType.Field;
            }
            else
            {
                response.Cannot = MemberAccessError.MemberNotFound;
            }

            return response;
        }

        /// <summary>
        /// Starts from the reflected name and returns it unchanged when no handler is set, the
        /// handler throws, or it answers NoConversion. Otherwise a null Name keeps the reflected
        /// name, then the case action is applied, e.g. Name "MaxSize" with ConvertToCamelCase gives
        /// "maxSize".
        /// </summary>
        public static JsFieldInfo ConvertJsFieldName(this JsContext.ObjectInfo objectInfo, FieldInfo item)
        {
            var context = objectInfo.Context;
            var convertJsNameHandler = context.Frame.ConvertJsNameHandler;

            var field = new JsFieldInfo(item.Name, item);
            if (convertJsNameHandler == null)
            {
                return field;
            }

            Frames.Handlers.ConvertJsNameResponse result;
            try
            {
                // The handler receives the member together with the frame and its browser, so it
                // can decide per frame.
                result = convertJsNameHandler.Handle(new Frames.Handlers.ConvertJsNameParameters(item, context.Frame.Browser, context.Frame));
            }
            catch (Exception ex)
            {
                Log.Severe("Failed to convert JS field name.", ex);
                return field;
            }

            if (result == Frames.Handlers.ConvertJsNameResponse.NoConversion)
            {
                return field;
            }

            // A null Name still lets the case action apply to the reflected name.
            var name = result.Name ?? item.Name;
            if (result.ConvertAction == Frames.Handlers.ConvertJsNameResponse.Action.ConvertToCamelCase)
            {
                return new JsFieldInfo(ToCamelCase(name), item);
            }
            if (result.ConvertAction == Frames.Handlers.ConvertJsNameResponse.Action.ConvertToPascalCase)
            {
                return new JsFieldInfo(ToPascalCase(name), item);
            }

            return new JsFieldInfo(name, item);
        }

        /// <summary>
        /// Same steps as ConvertJsFieldName, for methods: "GetData" with no Name and
        /// ConvertToPascalCase stays "GetData", with ConvertToCamelCase becomes "getData".
        /// </summary>
        public static JsMethodInfo ConvertJsMethodName(this JsContext.ObjectInfo objectInfo, MethodInfo item)
        {
            var context = objectInfo.Context;
            var convertJsNameHandler = context.Frame.ConvertJsNameHandler;

            var method = new JsMethodInfo(item.Name, item);

            if (convertJsNameHandler == null)
            {
                return method;
            }

            Frames.Handlers.ConvertJsNameResponse result;
            try
            {
                result = convertJsNameHandler.Handle(new Frames.Handlers.ConvertJsNameParameters(item, context.Frame.Browser, context.Frame));
            }
            catch (Exception ex)
            {
                Log.Severe("Failed to convert JS method name.", ex);
                return method;
            }

            if (result == Frames.Handlers.ConvertJsNameResponse.NoConversion)
            {
                return method;
            }

            var name = result.Name ?? item.Name;
            if (result.ConvertAction == Frames.Handlers.ConvertJsNameResponse.Action.ConvertToCamelCase)
            {
                return new JsMethodInfo(ToCamelCase(name), item);
            }
            if (result.ConvertAction == Frames.Handlers.ConvertJsNameResponse.Action.ConvertToPascalCase)
            {
                return new JsMethodInfo(ToPascalCase(name), item);
            }

            return new JsMethodInfo(name, item);
        }

        /// <summary>
        /// Same steps as ConvertJsFieldName, for properties; a handler failure falls back to the
        /// reflected name.
        /// </summary>
        public static JsPropertyInfo ConvertJsPropertyName(this JsContext.ObjectInfo objectInfo, PropertyInfo item)
        {
            var context = objectInfo.Context;
            var convertJsNameHandler = context.Frame.ConvertJsNameHandler;

            var property = new JsPropertyInfo(item.Name, item);

            if (convertJsNameHandler == null)
            {
                return property;
            }

            Frames.Handlers.ConvertJsNameResponse result;
            try
            {
                result = convertJsNameHandler.Handle(new Frames.Handlers.ConvertJsNameParameters(item, context.Frame.Browser, context.Frame));
            }
            catch (Exception ex)
            {
                Log.Severe("Failed to convert JS property name.", ex);
                return property;
            }

            if (result == Frames.Handlers.ConvertJsNameResponse.NoConversion)
            {
                return property;
            }

            var name = result.Name ?? item.Name;
            if (result.ConvertAction == Frames.Handlers.ConvertJsNameResponse.Action.ConvertToCamelCase)
            {
                return new JsPropertyInfo(ToCamelCase(name), item);
            }
            if (result.ConvertAction == Frames.Handlers.ConvertJsNameResponse.Action.ConvertToPascalCase)
            {
                return new JsPropertyInfo(ToPascalCase(name), item);
            }

            return new JsPropertyInfo(name, item);
        }

        /// <summary>
        /// Only properties declared on the type itself are searched, and the index parameter type
        /// must equal expectedParameterType exactly, so an indexer taking object does not match
        /// string. Candidates are ranked by public getter or setter, then non-object return type,
        /// then ordinal name, and null is returned when none match. For example, a public indexer
        /// returning object beats a private one returning string, because accessibility is ranked
        /// first.
        /// </summary>
        public static PropertyInfo GetSimpleIndexer(this JsContext.ObjectInfo objectInfo, Type expectedParameterType)
        {
            return objectInfo.Type.GetTypeInfo().DeclaredProperties
                    // Indexed property has indexers ("index" is in square brackets).
                    .Where(x => x.GetIndexParameters().Length == 1 && x.GetIndexParameters().FirstOrDefault()?.ParameterType == expectedParameterType)
                    // Prefer accessible indexers: at least getter or setter is public.
                    .OrderByDescending(x => x.GetMethod?.IsPublic == true || x.SetMethod?.IsPublic == true)
                    // Prefer indexers that don't return object.
                    .ThenByDescending(x => x.PropertyType != typeof(object))
                    // If several indexers remain, the alphabetical-first wins.
                    .ThenBy(x => x.Name, StringComparer.Ordinal)
                    .FirstOrDefault();
        }

        /// <summary>
        /// Reports MemberNotFound without an integer indexer and MemberInaccessible without a
        /// getter. Otherwise the value is read and converted with context.ToValue, and any
        /// conversion or getter exception becomes Unspecified.
        /// </summary>
        public static ReadField.Types.Response ReadIndexedProperty(this JsContext.ObjectInfo objectInfo, uint index)
        {
            var context = objectInfo.Context;
            var response = new ReadField.Types.Response();

            var indexer = objectInfo.IntIndexer;
            if (indexer == null)
            {
                response.Error = MemberAccessError.MemberNotFound;
            }
            else if (!indexer.CanRead)
            {
                response.Error = MemberAccessError.MemberInaccessible;
            }
            else
            {
                try
                {
                    // The uint from JavaScript is converted to the indexer's declared parameter
                    // type, e.g. int for this[int], before the call.
                    var value = TypeConversion.ConvertValue(index, indexer.GetIndexParameters().FirstOrDefault()?.ParameterType, typeof(uint));
                    var propValue = indexer.GetValue(objectInfo.Object, new [] {value});
                    // With a null context the read still runs but Field stays unset and no error
                    // is reported.
                    response.Field = context?.ToValue(propValue);
                }
                catch (Exception ex)
                {
                    Log.Severe("Failed to update indexed property", ex);
                    response.Error = MemberAccessError.Unspecified;
                }
            }

            return response;
        }

        /// <summary>
        /// Precedence is property, then field, then the string indexer called with the name itself
        /// as its key.
        /// </summary>
        public static ReadField.Types.Response ReadNamedPropertyOrField(this JsContext.ObjectInfo objectInfo, string name)
        {
            var context = objectInfo.Context;
            var response = new ReadField.Types.Response();

            var property = objectInfo.Properties.FirstOrDefault(m => m.Name.Equals(name))?.Item;
            var field = objectInfo.Fields.FirstOrDefault(m => m.Name.Equals(name))?.Item;

            if (property == null && field == null && objectInfo.StringIndexer == null)
            {
                response.Error = MemberAccessError.MemberNotFound;
            }
            else if (property == null && field == null && objectInfo.StringIndexer?.CanRead == false)
            {
                response.Error = MemberAccessError.MemberInaccessible;
            }
            else if (property?.CanRead == false)
            {
                response.Error = MemberAccessError.MemberInaccessible;
            }
            else
            {
                try
                {
                    object value;
                    if (property != null)
                    {
                        value = property.GetValue(objectInfo.Object);
                        response.Field = context?.ToValue(value);
                    }
                    else if (field != null)
                    {
                        value = field.GetValue(objectInfo.Object);
                        response.Field = context?.ToValue(value);
                    }
                    else
                    {
                        // Any exception from the string indexer, such as a key the indexer
                        // rejects, is reported as MemberNotFound rather than Unspecified.
                        try
                        {
                            value = objectInfo.StringIndexer.GetValue(objectInfo.Object, new object[] {name});
                            response.Field = context?.ToValue(value);
                        }
                        catch (Exception)
                        {
                            response.Error = MemberAccessError.MemberNotFound;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Severe("Failed to read property or field", ex);
                    response.Error = MemberAccessError.Unspecified;
                }
            }

            return response;
        }

        /// <summary>
        /// The JavaScript value is turned into a .NET object, converted to the indexer's property
        /// type, and the index converted to its parameter type. Conversion failures give
        /// ConversionError, while a throwing setter gives Unspecified.
        /// </summary>
        public static UpdateField.Types.Response UpdateIndexedProperty(this JsContext.ObjectInfo objectInfo, uint index, Js.Internal.Rpc.JsValue jsValue)
        {
            var context = objectInfo.Context;
            var response = new UpdateField.Types.Response();

            var indexer = objectInfo.IntIndexer;
            if (indexer == null)
            {
                response.AccessError = MemberAccessError.MemberNotFound;
            }
            else if (!indexer.CanWrite)
            {
                response.AccessError = MemberAccessError.MemberInaccessible;
            }
            else
            {
                try
                {
                    var expectedValueType = indexer.PropertyType;
                    // When context is null the ToObject call is skipped, value is null and
                    // valueType stays object for the conversion.
                    var valueType = typeof(object);
                    var value = context?.ToObject(jsValue, out valueType);
                    var newValue = TypeConversion.ConvertValue(value, expectedValueType, valueType);

                    // This conversion sits inside the outer try, so a failing index conversion is
                    // also reported as ConversionError.
                    var indexValue = TypeConversion.ConvertValue(index, indexer.GetIndexParameters().FirstOrDefault()?.ParameterType, typeof(uint));
                    try
                    {
                        indexer.SetValue(objectInfo.Object, newValue, new [] {indexValue});
                        response.Success = new Empty();
                    }
                    catch (Exception ex)
                    {
                        Log.Severe("Failed to update indexed property", ex);
                        response.UpdateError = MemberUpdateError.Unspecified;
                    }
                }
                catch (Exception ex)
                {
                    Log.Severe("Failed to update indexed property", ex);
                    response.UpdateError = MemberUpdateError.ConversionError;
                }
            }

            return response;
        }

        /// <summary>
        /// Uses the same precedence as ReadNamedPropertyOrField. The target type comes from the
        /// property, else the field, else the string indexer, and the checks below reject the write
        /// before any conversion is attempted.
        /// </summary>
        public static UpdateField.Types.Response UpdateNamedPropertyOrField(this JsContext.ObjectInfo objectInfo, string name, Js.Internal.Rpc.JsValue jsValue)
        {
            var context = objectInfo.Context;
            var response = new UpdateField.Types.Response();

            var property = objectInfo.Properties.FirstOrDefault(m => m.Name.Equals(name))?.Item;
            var field = objectInfo.Fields.FirstOrDefault(m => m.Name.Equals(name))?.Item;

            var expectedValueType = property?.PropertyType ?? field?.FieldType ?? objectInfo.StringIndexer?.PropertyType;

            if (property == null && field == null && objectInfo.StringIndexer == null)
            {
                response.AccessError = MemberAccessError.MemberNotFound;
            }
            else if (property == null && field == null && objectInfo.StringIndexer?.CanWrite == false)
            {
                response.AccessError = MemberAccessError.MemberInaccessible;
            }
            else if (property?.CanWrite == false)
            {
                response.AccessError = MemberAccessError.MemberInaccessible;
            }
            else if (field?.IsInitOnly == true || field?.IsLiteral == true)
            {
                response.AccessError = MemberAccessError.MemberInaccessible;
            }
            else
            {
                try
                {
                    var valueType = typeof(object);
                    var value = context?.ToObject(jsValue, out valueType);
                    var newValue = TypeConversion.ConvertValue(value, expectedValueType, valueType);
                    if (property != null)
                    {
                        property.SetValue(objectInfo.Object, newValue);
                        response.Success = new Empty();
                    }
                    else if (field != null)
                    {
                        field.SetValue(objectInfo.Object, newValue);
                        response.Success = new Empty();
                    }
                    else
                    {
                        // A throwing string indexer setter gives Unspecified, while a failure
                        // converting the value is caught by the outer handler as ConversionError.
                        try
                        {
                            objectInfo.StringIndexer?.SetValue(objectInfo.Object, newValue, new object[] {name});
                            response.Success = new Empty();
                        }
                        catch (Exception ex)
                        {
                            Log.Severe("Failed to update property or field", ex);
                            response.UpdateError = MemberUpdateError.Unspecified;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Severe("Failed to update property or field", ex);
                    response.UpdateError = MemberUpdateError.ConversionError;
                }
            }

            return response;
        }

        /// <summary>
        /// Lowercases only the first character, e.g. "URLPath" becomes "uRLPath"; an empty name
        /// throws at str[0], and the ConvertJs*Name callers do not catch it.
        /// </summary>
        private static string ToCamelCase(string str)
        {
            return char.ToLower(str[0]) + str.Substring(1);
        }

        /// <summary>
        /// Uppercases only the first character, e.g. "getData" becomes "GetData".
        /// </summary>
        private static string ToPascalCase(string str)
        {
            return char.ToUpper(str[0]) + str.Substring(1);
        }
    }
}
