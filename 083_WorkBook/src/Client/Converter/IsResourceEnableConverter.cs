using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// Whether an editor of a resource's address fields is enabled, from the resource's type (the bound RessourceType).
    /// The parameter is the list { control kind, setting value } its callers pass: the setting (basic setting 672) lists
    /// the resource types whose address fields are locked, comma-separated; a resource of a listed type gets a disabled
    /// editor, any other an enabled one. Written from its callers (the prospect list and the resource list); the format
    /// of the setting's value is shown by no file.
    /// </summary>
    public class IsResourceEnableConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var parameters = parameter as IList<string>;
            if (value == null || parameters == null || parameters.Count < 2 || string.IsNullOrEmpty(parameters[1]))
            {
                return true;
            }

            var lockedTypes = parameters[1].Split(',').Select(x => x.Trim());
            return !lockedTypes.Contains(System.Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Whether the selected row of a grid is read-only (WBDataGrid.IsSelectedItemReadOnly, bound to the grid's selected
    /// item by the prospect list): with no row selected there is nothing to edit, so it is read-only; a selected row is not.
    /// </summary>
    public class IsSelectedItemReadOnlyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
