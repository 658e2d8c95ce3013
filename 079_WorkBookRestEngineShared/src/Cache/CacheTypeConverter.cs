/*
 * Converts a value read from the cache to a requested type. Null becomes that type's default
 * value, nullable targets are converted to their underlying type and then wrapped, and anything
 * else goes through ServiceStack's ConvertTo.
 */
using System;
using System.ComponentModel;
using ServiceStack;

namespace WorkBook.RestEngine.Shared.Cache
{
    internal static class CacheTypeConverter
    {
        public static object ConvertToSafe(this object from, Type toType)
        {
            if (from == null)
                return toType.GetDefaultValue();

            // For example, with an int? target this recurses with int and then wraps the result.
            Type underlyingNullableType = Nullable.GetUnderlyingType(toType);
            if (underlyingNullableType != null)
            {
                var value = ConvertToSafe(from, underlyingNullableType);
                return new NullableConverter(toType).ConvertFrom(value);
            }

            return from.ConvertTo(toType);
        }
    }
}
