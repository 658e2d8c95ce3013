/*
 * Converts a cached object to a target type. Null becomes the type's default value. A Nullable
 * target is filled by converting to its underlying type first and then wrapping the result with
 * NullableConverter. Other types go through ServiceStack's ConvertTo.
 */
using System;
using ServiceStack;

namespace WorkBook.RestEngine.Cache
{
    internal static class CacheTypeConverter
    {
        public static object ConvertToSafe(this object from, Type toType)
        {
            if (from == null)
                return toType.GetDefaultValue();

            var nullable = Nullable.GetUnderlyingType(toType);

            if (nullable != null)
            {
                var nullableValueObject = from.ConvertToSafe(nullable);
                return new System.ComponentModel.NullableConverter(toType).ConvertFrom(nullableValueObject);
            }
            return from.ConvertTo(toType);
        }
    }
}
