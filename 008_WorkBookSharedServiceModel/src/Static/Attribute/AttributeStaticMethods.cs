/*
 * Normalizes and validates attribute values held as strings according to a data type code.
 * GetCorrectFormat switches on that code: integers are parsed and rewritten, decimals must match a
 * plain digits-with-optional-fraction pattern, dates must round-trip unchanged through
 * ServiceStack's JSON serializer, and booleans are lowercased and must read true or false. When
 * updating is set an invalid value throws; otherwise it becomes null.
 * ApplyCorrectFormatToCollection applies the same rule in place to an array of value and type
 * pairs.
 */
namespace WorkBook.Shared.ServiceModel.Static.Attribute
{
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using ServiceStack;
    using ServiceStack.Text;

    public static class AttributeStaticMethods
    {
        /// <summary>
        /// SHOULD ONLY CONTAIN DataTypes THAT ARE PRESENT THROUGHT THIS STATIC CLASS' SWITCH
        /// </summary>
        public static readonly HashSet<int> dataTypesFormatting = new HashSet<int>()
        {
            (int)WorkBook.Shared.Constants.Attribute.DataTypeAttributeEnum.Integer,
            (int)WorkBook.Shared.Constants.Attribute.DataTypeAttributeEnum.Decimal,
            (int)WorkBook.Shared.Constants.Attribute.DataTypeAttributeEnum.Date,
            (int)WorkBook.Shared.Constants.Attribute.DataTypeAttributeEnum.DateTime,
            (int)WorkBook.Shared.Constants.Attribute.DataTypeAttributeEnum.Boolean
        };

        /// <summary>
        /// The read form (not updating: invalid input becomes null), as 061's CoreService.25 attribute getters call it;
        /// CoreService.7's copies of the same getters pass updating: false.
        /// </summary>
        public static string? GetCorrectFormat(string? value, int dateType) => GetCorrectFormat(value, dateType, false);

        /// <summary>
        /// A null input returns null before the switch for every type, so even updating callers
        /// never get an exception for null.
        /// </summary>
        public static string? GetCorrectFormat(string? value, int dateType, bool updating)
        {
            string? newValue = value;

            if (newValue == null)
            {
                return newValue;
            }

            switch (dateType)
            {
                case (int)WorkBook.Shared.Constants.Attribute.DataTypeAttributeEnum.Integer:
                    try
                    {
                        // Parsing and converting back to text gives the canonical form, so "007"
                        // or "+7" becomes "7"; text that is not numeric or is outside the int
                        // range makes int.Parse throw.
                        newValue = int.Parse(value!).ToString();
                    }
                    catch (Exception)
                    {
                        // In update mode the parse exception is rethrown unchanged; in read mode
                        // the value is dropped to null.
                        if (updating)
                        {
                            throw;
                        }
                        else
                        {
                            newValue = null;
                        }
                    }

                    break;
                case (int)WorkBook.Shared.Constants.Attribute.DataTypeAttributeEnum.Decimal:

                    if (value != null)
                    {
                        // Accepts an optional minus sign, digits, and at most one '.' fraction, so
                        // "-12.50" passes while "1,5", "1e3", ".5" and "5." fail. A matching value
                        // is returned exactly as given.
                        if (!Regex.IsMatch(value, @"^-?\d+(\.\d+){0,1}$")) // Checking using regex that value is a number with format ####.## no exponents
                        {
                            if (updating)
                            {
                                throw new Exception("'The provided value: \"" + value + "\", is invalid it could be because of incorrect formatting, please use '.' as decimal seperator.");
                            }
                            else
                            {
                                newValue = null;
                            }
                        }
                    }
                    break;

                case (int)WorkBook.Shared.Constants.Attribute.DataTypeAttributeEnum.Date:
                case (int)WorkBook.Shared.Constants.Attribute.DataTypeAttributeEnum.DateTime:

                    try
                    {
                        // The value is parsed as a DateTime and serialized again, and it passes
                        // only if the result equals the input in JSON-quoted form, so any text the
                        // serializer would write differently is rejected.
                        var deserialized = JsonSerializer.SerializeToString(JsonSerializer.DeserializeFromString<DateTime>(value));

                        if (deserialized != JSON.stringify(value))
                        {
                            if (updating)
                            {
                                throw new Exception("The provided value: '" + value + "' is not in correct format. Please conform to the ISO-8601 standard.");
                            }
                            else
                            {
                                newValue = null;
                            }
                        }
                    }
                    catch (FormatException)
                    {
                        if (updating)
                        {
                            throw;
                        }
                        else
                        {
                            newValue = null;
                        }
                    }

                    break;
                case (int)WorkBook.Shared.Constants.Attribute.DataTypeAttributeEnum.Boolean:
                    // Only allow boolean to be 'true' or 'false'
                    newValue = value!.ToLower();

                    if (newValue != "false" && newValue != "true")
                    {
                        if (updating)
                        {
                            throw new Exception("The provided value: '" + newValue + "' is not in correct format: The value must be a string with the word true or the word false.");
                        }
                        else
                        {
                            newValue = null;
                        }
                    }

                    break;
            }

            // A type code outside the switch falls through, and its value is returned unchanged.
            return newValue;
        }

        /// <summary>
        /// Each tuple is copied out, reformatted and written back, because tuples are value types
        /// and changing only the copy would leave the array as it was. In update mode the first
        /// invalid entry throws, and later entries stay unformatted.
        /// </summary>
        public static void ApplyCorrectFormatToCollection(bool updating, params (string? Value, int DataType)[] attributes)
        {
            for (int i = 0; i < attributes.Length; i++)
            {
                var item = attributes[i];

                item.Value = GetCorrectFormat(item.Value, item.DataType, updating);
                attributes[i] = item;
            }
        }
    }
}
