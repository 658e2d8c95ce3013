using System;
using System.Collections.Generic;
using System.Reflection;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Text;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Logic.Converting;

/// <summary>
/// Fills objects from string values by reflection, converting each value to the property's type.
/// </summary>
public static class Converter
{
    /// <summary>
    /// Converts dictionary of strings to <see cref="TO"/> object
    /// </summary>
    /// <param name="values"></param>
    /// <typeparam name="TO"></typeparam>
    /// <returns></returns>
    public static TO ConvertWithPatch<TO>(Dictionary<string, string> values) where TO : new()
    {
        return PopulateWithPatch(new TO(), values);
    }

    /// <summary>
    /// Populates the 'to' entity with the values of the 'from' dictionary
    /// </summary>
    /// <typeparam name="TO">Type of data model that is populated</typeparam>
    /// <param name="to">Entity that is populated from the 'from' dictionary</param>
    /// <param name="from"></param>
    /// <param name="throwPropertyNotExists">True - Throw error if the property does not exists, False - Ignore error</param>
    /// <returns></returns>
    /// <exception cref="InvalidCastException"></exception>
    /// <exception cref="WorkBookServerException">Property: {key} does not exist on {to.GetType().FullName} object</exception>
    public static TO PopulateWithPatch<TO>(this TO to, Dictionary<string, string> from, bool throwPropertyNotExists = true)
    {
        // Keys must match property names exactly, since GetProperty is case-sensitive by default.
        foreach (var (key, value) in from)
        {
            var property = to.GetType().GetProperty(key);
            if (throwPropertyNotExists && property == null)
            {
                throw new WorkBookServerException($"Property: {key} does not exist on {to.GetType().FullName} object");
            }
            // Properties marked Ignore are skipped even when they exist.
            if (property == null || property.HasAttribute<IgnoreAttribute>()) continue;

            property.SetCastedValue(to, value);
        }
        return to;
    }

    public static void SetCastedValue<T>(this PropertyInfo property, T instance, object value)
    {
        // TryCast is found by name and closed over the property type at run time, so renaming it
        // breaks this lookup.
        var castMethod = typeof(Converter).GetMethod("TryCast");
        if (castMethod == null)
        {
            throw new WorkBookServerException("Could not find TryCast method");
        }
        var genericCast = castMethod.MakeGenericMethod(property.PropertyType);
        object newValue = null;
        // The second slot receives the out parameter after Invoke.
        var castParameters = new[] { value, null };
        if (Convert.ToBoolean(genericCast.Invoke(null, castParameters)))
        {
            newValue = castParameters[1];
        }

        // A failed cast leaves null; on a non-nullable value type the property is left unchanged
        // instead of being zeroed.
        if (!property.CanAssignValue(newValue))
        {
            return;
        }
        property.SetValue(instance, newValue, null);
    }

    /// <summary>
    /// Cenvert object to <see cref="T"/> object
    /// </summary>
    /// <param name="value"></param>
    /// <param name="result"></param>
    /// <typeparam name="T"></typeparam>
    /// <returns></returns>
    public static bool TryCast<T>(this object value, out T result)
    {
        var type = typeof(T);

        // Null or DBNull gives the default for nullable targets only; for value types the call on
        // value below throws and the catch returns false.
        if (type.IsNullable())
        {
            if (value is null || value == DBNull.Value)
            {
                result = default;
                return true;
            }
        }

        // Nullable types are converted through their underlying type, so "5" for int? is converted
        // as int.
        var targetType = Nullable.GetUnderlyingType(type) ?? type;

        try
        {
            if (targetType == typeof(Guid))
            {
                if (value is string strValue)
                {
                    value = new Guid(strValue);
                }

                if (value is byte[] guidByteValue)
                {
                    value = new Guid(guidByteValue);
                }

                result = (T)Convert.ChangeType(value, targetType);
                return true;
            }

            // An empty string gives the default for any non-string target, e.g. "" to int? gives
            // null and "" to int gives 0.
            if (value.Equals(string.Empty) && targetType != typeof(string))
            {
                result = default;
                return true;
            }

            if (targetType == typeof(DateTime))
            {
                // The cast requires the converter to return a boxed DateTime; any other type
                // throws and is reported as a failed cast.
                result = (T)(object)DateConverter.GetConvertedDateTime(value);
                return true;
            }

            if (targetType == typeof(TimeSpan))
            {
                result = (T)(object)DateConverter.GetConvertedTimeSpan(value);
                return true;
            }

            result = (T)Convert.ChangeType(value, targetType);
            return true;
        }
        catch (Exception)
        {
            result = default;
            return false;
        }
    }

    /// <summary>
    /// Checks if 'value' can be assigned to 'p' property
    /// </summary>
    /// <param name="p"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    public static bool CanAssignValue(this PropertyInfo p, object value)
    {
        // A value must already be an instance of the property type; no conversion happens here.
        if (value != null)
        {
            return p.PropertyType.IsInstanceOfType(value);
        }
        return p.IsNullable();
    }

    public static bool IsNullable(this PropertyInfo p)
    {
        return p.PropertyType.IsNullable();
    }

    public static bool IsNullable(this Type t)
    {
        // Reference types and Nullable<T> count as nullable.
        return !t.IsValueType || Nullable.GetUnderlyingType(t) != null;
    }
}
