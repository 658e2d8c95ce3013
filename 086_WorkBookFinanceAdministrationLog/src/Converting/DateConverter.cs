/*
 * Turns a patch string into a DateTime or TimeSpan for Converter.TryCast by deserializing it with
 * ServiceStack's JSON serializer. Only the DateTime result then goes through the current OrmLite
 * dialect provider's field conversion.
 */
using System;
using ServiceStack.OrmLite;
using ServiceStack.Text;

namespace WorkBook.FinanceAdministration.Logic.Converting;

public static class DateConverter
{
    #region Methods

    public static object GetConvertedDateTime(object temporaryValue)
    {
        return GetValueFromPatchStringDefinedByFieldType(typeof(DateTime), temporaryValue);
    }

    public static object GetConvertedTimeSpan(object temporaryValue)
    {
        return GetValueFromPatchStringDefinedByFieldType(typeof(TimeSpan), temporaryValue);
    }

    /// <summary>
    /// The value is cast to string, so any other input throws InvalidCastException. TryCast catches
    /// that and reports a failed cast.
    /// </summary>
    private static object GetValueFromPatchStringDefinedByFieldType(Type targetType, object temporaryValue)
    {
        var fromJsonString = true;
        var convertedValue = temporaryValue;

        if (targetType == typeof(DateTime) || targetType == typeof(DateTime?))
        {
            convertedValue = JsonSerializer.DeserializeFromString((string)temporaryValue, typeof(DateTime));
        }
        else if (targetType == typeof(TimeSpan) || targetType == typeof(TimeSpan?))
        {
            // TimeSpan values skip the dialect provider step below.
            fromJsonString = false;
            convertedValue = JsonSerializer.DeserializeFromString((string)temporaryValue, typeof(TimeSpan));
        }

        if (fromJsonString)
        {
            convertedValue = OrmLiteConfig.DialectProvider.GetFieldValue(targetType, convertedValue);
        }

        return convertedValue;
    }

    #endregion Methods
}
