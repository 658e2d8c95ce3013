// Stand-in for DevExpress Spreadsheet's DataTableExporter and CellValueConversionErrorEventArgs (no registry serves
// DevExpress): copies the rows of a worksheet range into a DataTable, converting each cell to its column's type.
using System;
using System.Data;
using System.Globalization;

namespace DevExpress.Spreadsheet
{
    public class CellValueConversionErrorEventArgs : EventArgs
    {
        internal CellValueConversionErrorEventArgs(Cell cell, CellValue cellValue, DataColumn dataColumn)
        {
            Cell = cell;
            CellValue = cellValue;
            DataColumn = dataColumn;
        }

        public Cell Cell { get; }
        public CellValue CellValue { get; }
        public DataColumn DataColumn { get; }

        /// <summary>The value written instead (null: DBNull); the handler sets it.</summary>
        public object DataTableValue { get; set; }
    }

    public class DataTableExporter
    {
        private readonly Worksheet _worksheet;
        private readonly CellRange _range;
        private readonly DataTable _dataTable;
        private readonly bool _rangeHasHeaders;

        internal DataTableExporter(Worksheet worksheet, CellRange range, DataTable dataTable, bool rangeHasHeaders)
        {
            _worksheet = worksheet;
            _range = range;
            _dataTable = dataTable;
            _rangeHasHeaders = rangeHasHeaders;
        }

        /// <summary>
        /// Raised for a cell whose value does not convert to its column's type; without a handler the export stops
        /// with an InvalidCastException.
        /// </summary>
        public event EventHandler<CellValueConversionErrorEventArgs> CellValueConversionError;

        /// <summary>Adds one table row per row of the range below the header; empty cells become DBNull.</summary>
        public void Export()
        {
            for (var r = _range.TopRowIndex + (_rangeHasHeaders ? 1 : 0); r <= _range.BottomRowIndex; r++)
            {
                var row = _dataTable.NewRow();
                for (var c = _range.LeftColumnIndex; c <= _range.RightColumnIndex; c++)
                {
                    var column = _dataTable.Columns[c - _range.LeftColumnIndex];
                    var cell = _worksheet[r, c];
                    var value = cell.Value;
                    if (value.IsEmpty)
                    {
                        row[column] = DBNull.Value;
                        continue;
                    }
                    if (TryConvert(value, column.DataType, out var converted))
                    {
                        row[column] = converted;
                        continue;
                    }

                    var handler = CellValueConversionError;
                    if (handler == null)
                        throw new InvalidCastException($"The value \"{value}\" of cell {cell.Name} cannot be converted to {column.DataType.Name}.");
                    var args = new CellValueConversionErrorEventArgs(cell, value, column);
                    handler(this, args);
                    // After the handler returns, this stub always writes DataTableValue and goes
                    // on with the export, because its event arguments have no Action. In
                    // DevExpress, the handler can also use Action to skip the row or stop the
                    // export.
                    row[column] = args.DataTableValue ?? DBNull.Value;
                }
                _dataTable.Rows.Add(row);
            }
        }

        private static bool TryConvert(CellValue value, Type type, out object converted)
        {
            converted = null;
            if (type == typeof(string))
            {
                converted = value.ToString();
                return true;
            }
            if (value.IsError)
                return false;
            if (type == typeof(double))
            {
                if (value.IsNumeric) { converted = value.NumericValue; return true; }
                if (value.IsDateTime) { converted = value.DateTimeValue.ToOADate(); return true; }
                if (value.IsText && double.TryParse(value.TextValue, NumberStyles.Float, CultureInfo.InvariantCulture, out var number)) { converted = number; return true; }
                return false;
            }
            if (type == typeof(bool))
            {
                if (value.IsBoolean) { converted = value.BooleanValue; return true; }
                if (value.IsNumeric) { converted = value.NumericValue != 0d; return true; }
                if (value.IsText && bool.TryParse(value.TextValue, out var boolean)) { converted = boolean; return true; }
                return false;
            }
            if (type == typeof(DateTime))
            {
                if (value.IsDateTime) { converted = value.DateTimeValue; return true; }
                if (value.IsNumeric && value.NumericValue > -657435d && value.NumericValue < 2958466d) { converted = DateTime.FromOADate(value.NumericValue); return true; }
                if (value.IsText && DateTime.TryParse(value.TextValue, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date)) { converted = date; return true; }
                return false;
            }
            try
            {
                converted = Convert.ChangeType(value.ToObject(), type, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException)
            {
                return false;
            }
        }
    }
}
