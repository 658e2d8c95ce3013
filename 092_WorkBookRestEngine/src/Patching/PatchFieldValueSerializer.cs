/*
 * Converts single field values between their string form in a patch and their typed form for the
 * database. ToString uses the JSON serializer for DateTime, TimeSpan and byte[], writes enums
 * marked EnumAsInt as their underlying number, and uses the value's own ToString otherwise.
 * FromString reverses this, fills in defaults for non-nullable fields, and passes most results
 * through the OrmLite dialect provider. Conversion errors become a ValidationException naming the
 * field.
 */
using System.Data;
using System.Reflection;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.FluentValidation;
using ServiceStack.FluentValidation.Results;
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Serialization;
using Convert = System.Convert;


namespace WorkBook.RestEngine.Patching;

/// <summary>
///     RestEngine.Patching.PatchFieldValueSerializer handles deserialization of values coming from the restapi,
///     and serialization for JSON dump of the new values.
/// </summary>
public static class PatchFieldValueSerializer
{
    public static string ToString(PropertyInfo propertyInfo, object value)
    {
        var propertyType = propertyInfo.PropertyType;
        // Null DateTime and TimeSpan values still go through the serializer, whereas a null byte[]
        // falls through to return null.
        if (propertyType == typeof(DateTime) || propertyType == typeof(DateTime?))
            return JsonSerializer.DateTime.SerializeToString((DateTime?) value);

        if (propertyType == typeof(byte[]) && value != null)
            return JsonSerializer.ByteArray.SerializeToString((byte[]) value);

        if (propertyType == typeof(TimeSpan) || propertyType == typeof(TimeSpan?))
            return JsonSerializer.TimeSpan.SerializeToString((TimeSpan?) value);

        // An EnumAsInt enum whose underlying value is 2 is written as "2". Other enums fall
        // through to ToString and are written by name.
        if (value != null && IsEnum(propertyType, out var enumType) && enumType.HasAttributeCached<EnumAsIntAttribute>())
        {
            var enumUnderlyingType = enumType.GetEnumUnderlyingType();
            return Convert.ChangeType(value, enumUnderlyingType).ToString();
        }

        if (value == null) return null;
        return value.ToString();
    }

    /// <summary>
    /// Unwraps Nullable, so a nullable enum property is treated like the enum itself.
    /// </summary>
    private static bool IsEnum(Type propertyType, out Type enumType)
    {
        if (propertyType.IsEnum)
        {
            enumType = propertyType;
            return true;
        }
        var nullableUnderlyingType = Nullable.GetUnderlyingType(propertyType);
        if (nullableUnderlyingType != null)
        {
            return IsEnum(nullableUnderlyingType, out enumType);
        }

        enumType = null;
        return false;
    }

    public static object FromString(FieldDefinition fieldDef, string inputValue)
    {
        // Only null returns early. An empty string continues and may be replaced by a default
        // below.
        if (inputValue == null) return null;

        var datatype = fieldDef.FieldType;

        try
        {
            // Validate incoming formats and convert to internal type
            bool convertOnDb = true;
            object restPatchValue = inputValue;

            if (datatype.IsEnum)
            {
                // Enum.Parse ignores case and also accepts numeric strings. The parsed member
                // becomes its underlying integer, and datatype switches to that integer type for
                // the remaining steps.
                if (!string.IsNullOrEmpty(inputValue))
                    restPatchValue = Convert.ChangeType(Enum.Parse(datatype, inputValue, true), datatype.GetEnumUnderlyingType());
                datatype = datatype.GetEnumUnderlyingType();
            }

            if (datatype == typeof(bool))
            {
                restPatchValue = 0;
                // Only "true", in any casing, gives 1. Any other text, including "yes" or "1",
                // gives 0.
                if (inputValue.ToString().ToLowerInvariant() == "true") restPatchValue = 1;
            }
            else if (datatype == typeof(DateTime) || datatype == typeof(DateTime?))
            {
                restPatchValue = JsonSerializer.DateTime.DeserializeFromString(inputValue);
            }
            else if (datatype == typeof(TimeSpan) || datatype == typeof(TimeSpan?))
            {
                // TimeSpan values skip the final dialect conversion and are returned as
                // deserialized.
                convertOnDb = false;
                restPatchValue = JsonSerializer.TimeSpan.DeserializeFromString(inputValue);
            }
            else if (datatype == typeof(byte[]))
            {
                restPatchValue = JsonSerializer.ByteArray.DeserializeFromString(inputValue);
            }

            else if (datatype == typeof(int) && fieldDef.IsNullable && string.IsNullOrEmpty(inputValue))
            {
                restPatchValue = null;
            }

            // For a non-nullable field, a null or empty value becomes the default of the column
            // type. For example, "" for a non-nullable int column yields 0.
            if (!fieldDef.IsNullable)
                if (restPatchValue == null || string.IsNullOrEmpty(restPatchValue.ToString()))
                    restPatchValue = AutoMappingUtils.GetDefaultValue(fieldDef.ColumnType);

            // This is required for proper conversion from eg. Int (1) to Enum,
            // datatype enum might be string and will fail in conversion from int(1) to  enum
            if (convertOnDb) restPatchValue = OrmLiteConfig.DialectProvider.GetFieldValue(datatype, restPatchValue);

            // Except for TimeSpan, the value returned here has been converted by the dialect
            // provider for the field's data type.
            return restPatchValue;
        }
        catch
        {
            // Any failure in the try block, such as an unknown enum name or an unreadable date, is
            // reported as one InvalidFieldValue failure for this field.
            throw new ValidationException(
                new[]
                {
                    new ValidationFailure(
                        fieldDef.Name,
                        $"Patch Failed. Conversion on field {fieldDef.ModelDef.Name}.{fieldDef.Name} failed from {inputValue.GetType()} to {datatype}",
                        inputValue,
                        "InvalidFieldValue"
                    )
                }
            );
        }
    }
}
