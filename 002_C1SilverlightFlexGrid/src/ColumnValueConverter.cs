/*
 * Maps cell values to display strings and back for grid columns, built either from a dictionary of
 * value-to-text pairs or from a plain list of allowed values. Convert only swaps a dictionary key
 * for its text, and only when the target type is string or object. ConvertBack first resolves
 * typed text back to a key or list entry through Lookup. It then uses the Column passed as the
 * converter parameter to parse formatted dates, or lets the column coerce the value to its data
 * type. Text that matches nothing throws in dictionary mode and in exclusive list mode.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using System.Windows.Markup;
using System.Windows.Data;
using System.Windows.Controls;
using System.Globalization;
using System.Windows.Automation.Peers;
using System.Windows.Resources;
using System.Windows.Automation.Provider;
using System.Windows.Automation;

namespace C1.Silverlight.FlexGrid
{
    // custom converter to map value to/from another string
    // may receive a dictionary or a list
    public class ColumnValueConverter : IEditValueConverter, IValueConverter
    {
        /// <summary>
        /// Maps each key to its display text; when set, Values exposes the text side and the
        /// converter is always exclusive.
        /// </summary>
        private Dictionary<object, string> _dct;
        private ICollection _values;
        private bool _exclusive;

        public ColumnValueConverter() { }
        /// <summary>
        /// Each entry's value is stored through ToString, so all later matching is string based.
        /// </summary>
        public ColumnValueConverter(IDictionary dictionary)
        {
            _dct = new Dictionary<object, string>();
            foreach (var k in dictionary.Keys)
            {
                _dct[k] = dictionary[k].ToString();
            }
            _exclusive = true;
        }
        public ColumnValueConverter(ICollection values, bool exclusive)
        {
            _values = values;
            _exclusive = exclusive;
        }
        public ICollection Values
        {
            get { return _dct != null ? _dct.Values : _values; }
        }

        public bool Exclusive
        {
            get { return _exclusive; }
        }

        /// <summary>
        /// With {1:"Red"}, Convert(1, typeof(string)) gives "Red"; a value that is not a key, or
        /// any other target type, passes through unchanged.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (targetType == typeof(string) || targetType == typeof(object))
            {
                if (_dct != null && value != null && _dct.ContainsKey(value))
                {
                    return _dct[value];
                }
            }
            return value;
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Display text is resolved first so that the type conversion below works on the
            // underlying key rather than on the shown text.
            value = Lookup(value);

            var column = parameter as Column;
            // if a culture aware conversion needs to be ajusted for object targets
            // get a valid type if available, e.g. this fixes triggering DateTime culture format on text from cell bindings.
            if (targetType == typeof(object))
            {
                // XAML bound HeaderText will have a null parameter (#139251).
                if (column != null)
                {
                    targetType = ((Column)parameter).DataType;
                }
            }

            if (value is string && column != null && !string.IsNullOrEmpty(column.Format))
            {
                if (targetType == typeof(DateTime) || targetType == typeof(DateTime?))
                {
                    DateTime dt;
                    var dateTimeStyles = DateTimeStyles.AllowWhiteSpaces | DateTimeStyles.AssumeLocal;
                    // Only the column's exact Format is accepted here; if parsing fails, the
                    // string falls through to TryChangeType.
                    if (DateTime.TryParseExact((string)value, column.Format, culture, dateTimeStyles, out dt))
                        return dt;
                }
            }

            if (column != null && column.Grid != null)
            {
                if (column.TryChangeType(ref value)) return value;
            }

            return value;
        }
        /// <summary>
        /// Matches case-insensitively, checking display texts before keys: with {1:"Red",2:"Blue"},
        /// both "blue" and "2" give 2. List mode returns the matching entry's string form, and a
        /// non-exclusive list returns the input as is.
        /// </summary>
        private object Lookup(object value)
        {
            if (_dct != null && value != null)
            {
                var str = value.ToString();
                foreach (var k in _dct.Keys)
                {
                    if (string.Equals(str, _dct[k], StringComparison.OrdinalIgnoreCase))
                        return k;
                }
                foreach (var k in _dct.Keys)
                {
                    if (string.Equals(str, k.ToString(), StringComparison.OrdinalIgnoreCase))
                        return k;
                }
                throw new Exception("Value not found in converter dictionary.");
            }
            if (_values != null && _exclusive)
            {
                var str = value.ToString();
                foreach (var k in _values)
                {
                    if (k != null && string.Equals(str, k.ToString(), StringComparison.OrdinalIgnoreCase))
                        return k.ToString();
                }
                throw new Exception("Value not found in converter value list.");
            }
            return value;
        }
    }
}
