// Stand-in for DevExpress Spreadsheet's CellValue, CellValueType and ErrorValueInfo (no registry serves DevExpress).
using System;
using System.Globalization;

namespace DevExpress.Spreadsheet
{
    public enum CellValueType
    {
        None = 0,
        Boolean = 1,
        DateTime = 2,
        Error = 3,
        Numeric = 4,
        Text = 5,
    }

    /// <summary>An error a cell holds (#N/A, #VALUE!, ...).</summary>
    public class ErrorValueInfo
    {
        public ErrorValueInfo(string name, string description)
        {
            Name = name;
            Description = description;
        }

        public string Name { get; }
        public string Description { get; }
    }

    /// <summary>The value of one cell: empty, text, number, boolean, date/time or an error.</summary>
    public class CellValue
    {
        public static readonly CellValue Empty = new CellValue(CellValueType.None, null);

        private readonly object _value;

        private CellValue(CellValueType type, object value)
        {
            Type = type;
            _value = value;
        }

        public CellValueType Type { get; }

        public bool IsEmpty => Type == CellValueType.None;
        public bool IsText => Type == CellValueType.Text;
        public bool IsNumeric => Type == CellValueType.Numeric;
        public bool IsBoolean => Type == CellValueType.Boolean;
        public bool IsDateTime => Type == CellValueType.DateTime;
        public bool IsError => Type == CellValueType.Error;

        /// <summary>The text of a text value; null for any other kind.</summary>
        public string TextValue => IsText ? (string)_value : null;
        public double NumericValue => IsNumeric ? (double)_value : 0d;
        public bool BooleanValue => IsBoolean && (bool)_value;
        public DateTime DateTimeValue => IsDateTime ? (DateTime)_value : DateTime.MinValue;
        public ErrorValueInfo ErrorValue => IsError ? (ErrorValueInfo)_value : null;

        /// <summary>The value as .NET object: string, double, bool, DateTime, the error's name, or null when empty.</summary>
        public object ToObject() => IsError ? ErrorValue.Name : _value;

        /// <summary>
        /// Null, DBNull and the empty string give an empty value; strings text; bool a boolean; DateTime a date;
        /// numbers (any numeric type) a numeric value; anything else its text.
        /// </summary>
        public static CellValue FromObject(object value)
        {
            switch (value)
            {
                case null:
                case DBNull _:
                    return Empty;
                case CellValue cellValue:
                    return cellValue;
                case string text:
                    return text.Length == 0 ? Empty : new CellValue(CellValueType.Text, text);
                case bool boolean:
                    return new CellValue(CellValueType.Boolean, boolean);
                case DateTime dateTime:
                    return new CellValue(CellValueType.DateTime, dateTime);
                case ErrorValueInfo error:
                    return new CellValue(CellValueType.Error, error);
                case byte _: case sbyte _: case short _: case ushort _: case int _: case uint _:
                case long _: case ulong _: case float _: case double _: case decimal _:
                    return new CellValue(CellValueType.Numeric, Convert.ToDouble(value, CultureInfo.InvariantCulture));
                default:
                    return new CellValue(CellValueType.Text, Convert.ToString(value, CultureInfo.InvariantCulture));
            }
        }

        // Values assigned to a cell as they are (cell.Value = "text", = 12, = 1.5m, = date); a null gives an empty cell.
        public static implicit operator CellValue(string value) => FromObject(value);
        public static implicit operator CellValue(int? value) => FromObject(value);
        public static implicit operator CellValue(decimal? value) => FromObject(value);
        public static implicit operator CellValue(DateTime? value) => FromObject(value);

        public override string ToString()
        {
            switch (Type)
            {
                case CellValueType.None:
                    return string.Empty;
                case CellValueType.Boolean:
                    return BooleanValue ? "TRUE" : "FALSE";
                case CellValueType.Error:
                    return ErrorValue.Name;
                default:
                    return Convert.ToString(_value, CultureInfo.InvariantCulture);
            }
        }
    }
}
