/*
 * Extension methods read a named property from a WebDAV resource, either as its decoded string or
 * converted to a requested type, with a fallback when the property is absent.
 */
using System;
using System.Data.SqlTypes;
using Independentsoft.Webdav;

namespace WorkBook.StorageProvider.WebDAV
{
    internal static class WebDavExtensions
    {
        internal static string GetPropertyValue(this ResourceInfo resource, PropertyName propertyName)
        {
            if (resource.Properties[propertyName] != null)
                return resource.Properties[propertyName].DecodedValue;
            else
                return null;
        }
        internal static T GetPropertyValue<T>(this ResourceInfo resource, PropertyName propertyName)
        {
            if (resource.Properties[propertyName] == null)
            {
                // For a missing property, DateTime callers get SqlDateTime.MinValue (1 January
                // 1753), which fits SQL Server's datetime range.
                if (typeof(T) == typeof(DateTime))
                {
                    return (T)Convert.ChangeType(SqlDateTime.MinValue.Value, typeof(T));
                }

                return default(T);

            }
            // Converts the raw Value, not DecodedValue, and Convert.ChangeType throws when that
            // value cannot become T.
            return (T)Convert.ChangeType(resource.Properties[propertyName].Value, typeof(T));
        }

    }
}
