// Stand-in for ServiceStack's request binding: fills a request DTO from the body, the query
// string, the form and the route's path variables (no registry serves ServiceStack).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using ServiceStack.Text;
using ServiceStack.Web;

namespace ServiceStack.Host
{
    public static class RequestBinder
    {
        /// <summary>
        /// Makes the request DTO: a JSON body is deserialized into it (a DTO that takes the request
        /// stream gets the body stream instead), then form values, query string values and path
        /// variables are set on its properties of the same name, each later one winning.
        /// </summary>
        public static async Task<object> CreateRequestAsync(IRequest request, Type requestType, Dictionary<string, string> pathVariables)
        {
            object dto = null;

            if (typeof(IRequiresRequestStream).IsAssignableFrom(requestType))
            {
                dto = CreateInstance(requestType);
                ((IRequiresRequestStream)dto).RequestStream = request.InputStream;
            }
            else if (IsJson(request.ContentType) && HasBody(request))
            {
                // Only a JSON body is read in this stub; ServiceStack deserializes a request body
                // in any of its registered formats, such as XML, JSV or CSV, by content type. Here
                // a body of any other type that is not a form is ignored, and the DTO gets only
                // form, query string and path values.
                var body = await request.GetRawBodyAsync().ConfigureAwait(false);
                if (!string.IsNullOrWhiteSpace(body))
                {
                    try
                    {
                        dto = JsonSerializer.DeserializeFromString(body, requestType);
                    }
                    catch (Exception ex)
                    {
                        throw new SerializationException($"Could not deserialize the JSON body into {requestType.Name}: {ex.Message}", ex);
                    }
                }
            }

            dto ??= CreateInstance(requestType);

            if (IsForm(request.ContentType))
                Populate(dto, request.FormData);
            Populate(dto, request.QueryString);

            if (pathVariables != null)
            {
                foreach (var pair in pathVariables)
                    SetProperty(dto, pair.Key, pair.Value);
            }

            return dto;
        }

        private static bool HasBody(IRequest request) =>
            request.Verb != "GET" && request.Verb != "HEAD" && request.Verb != "DELETE" || request.ContentLength > 0;

        public static bool IsJson(string contentType) =>
            contentType != null && contentType.IndexOf("json", StringComparison.OrdinalIgnoreCase) >= 0;

        public static bool IsForm(string contentType) =>
            contentType != null &&
            (contentType.StartsWith(MimeTypes.FormUrlEncoded, StringComparison.OrdinalIgnoreCase) ||
             contentType.StartsWith(MimeTypes.MultiPartFormData, StringComparison.OrdinalIgnoreCase));

        private static object CreateInstance(Type requestType)
        {
            try
            {
                return Activator.CreateInstance(requestType);
            }
            catch (Exception ex)
            {
                throw new SerializationException($"Could not create an instance of the request type {requestType.Name}: {ex.Message}", ex);
            }
        }

        public static void Populate(object dto, NameValueCollection values)
        {
            if (values == null)
                return;

            foreach (string key in values.AllKeys)
            {
                if (string.IsNullOrEmpty(key))
                    continue;
                var all = values.GetValues(key);
                if (all == null || all.Length == 0)
                    continue;
                SetProperty(dto, key, all.Length == 1 ? all[0] : string.Join(",", all));
            }
        }

        /// <summary>Sets the DTO's public property of that name (case ignored) from its text value; unknown names are skipped.</summary>
        public static void SetProperty(object dto, string name, string value)
        {
            var property = dto.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (property == null || !property.CanWrite || property.GetIndexParameters().Length > 0)
                return;

            try
            {
                property.SetValue(dto, ConvertValue(value, property.PropertyType));
            }
            catch (Exception ex)
            {
                throw new SerializationException($"'{value}' is not a valid value for {dto.GetType().Name}.{property.Name}: {ex.Message}", ex);
            }
        }

        /// <summary>Converts a path, query or form value to the property's type.</summary>
        public static object ConvertValue(string value, Type type)
        {
            if (type == typeof(string) || type == typeof(object))
                return value;

            var underlying = Nullable.GetUnderlyingType(type);
            if (underlying != null)
            {
                if (string.IsNullOrEmpty(value))
                    return null;
                type = underlying;
            }

            if (type.IsEnum)
                return Enum.Parse(type, value, ignoreCase: true);
            if (type == typeof(bool))
                return value == "1" || value.Equals("on", StringComparison.OrdinalIgnoreCase) || bool.Parse(value);
            if (type == typeof(Guid))
                return Guid.Parse(value);
            if (type == typeof(DateTime))
                return ServiceStack.Text.Common.DateTimeSerializer.ParseShortestXsdDateTime(value);
            if (type == typeof(TimeSpan))
                return TimeSpan.Parse(value, CultureInfo.InvariantCulture);
            if (type.IsPrimitive || type == typeof(decimal))
                return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);

            // Lists and arrays of simple values come as "1,2,3" (or "[1,2,3]").
            var elementType = type.IsArray ? type.GetElementType() : type.IsGenericType && typeof(IEnumerable).IsAssignableFrom(type) ? type.GetGenericArguments()[0] : null;
            if (elementType != null && (elementType.IsPrimitive || elementType.IsEnum || elementType == typeof(string) || elementType == typeof(decimal) || elementType == typeof(Guid)
                || Nullable.GetUnderlyingType(elementType) != null))
            {
                var text = value.Trim();
                if (text.StartsWith("[") && text.EndsWith("]"))
                    text = text.Substring(1, text.Length - 2);
                var items = text.Length == 0 ? new string[0] : text.Split(',');
                var array = Array.CreateInstance(elementType, items.Length);
                for (var i = 0; i < items.Length; i++)
                    array.SetValue(ConvertValue(elementType == typeof(string) ? items[i] : items[i].Trim(), elementType), i);
                if (type.IsArray)
                    return array;
                var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(elementType));
                foreach (var item in array)
                    list.Add(item);
                if (type.IsAssignableFrom(list.GetType()))
                    return list;
                return Activator.CreateInstance(type, list);
            }

            // Anything else is read as JSV, the query string notation of ServiceStack.Text.
            return TypeSerializer.DeserializeFromString(value, type);
        }
    }
}
