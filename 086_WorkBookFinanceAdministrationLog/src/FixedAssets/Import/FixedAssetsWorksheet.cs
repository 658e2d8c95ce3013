/*
 * Maps FixedAssetImportItem objects to and from rows of the first worksheet in a DevExpress
 * workbook, using a caller-supplied ColumnDef array whose order fixes each column's position.
 * Writing goes through a property-name switch that builds cell values. Reading goes through typed
 * getters that find each column by property name and convert loosely, so blank, error or
 * unparseable cells become null or an empty string. Row 0 holds headers and row 1 help text, and
 * IsHeaderRow and IsHelperRow recognise those rows by comparing their cells with the column
 * definitions.
 */
using DevExpress.Spreadsheet;
using System.Drawing;
using System.Linq;
using System.Globalization;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Import;



public class FixedAssetsWorksheet
{
    /// <summary>
    /// One spreadsheet column: PropertyName ties it to a FixedAssetImportItem property, and
    /// Required marks the columns that IsEmptyRow inspects.
    /// </summary>
    public record ColumnDef(string PropertyName, string HeaderText, string HelpText, bool Required = false);

    private readonly Worksheet _worksheet;
    private readonly ColumnDef[] _columns;
    /// <summary>
    /// Maps PropertyName to its position in _columns; if two definitions share a name, the later
    /// position wins here, while WriteAssetToRow still fills both columns.
    /// </summary>
    private readonly Dictionary<string, int> _columnIndexMap;

    public FixedAssetsWorksheet(Workbook workbook, ColumnDef[] columns)
    {
        if (workbook is null)
        {
            throw new ArgumentNullException(nameof(workbook));
        }

        if (columns is null)
        {
            throw new ArgumentNullException(nameof(columns));
        }

        // Only the first worksheet is used, and any other sheets in the workbook are ignored.
        _worksheet = workbook.Worksheets[0];
        _columns = columns;
        _columnIndexMap = new Dictionary<string, int>();

        // Build the property name to index mapping
        for (int i = 0; i < _columns.Length; i++)
        {
            _columnIndexMap[_columns[i].PropertyName] = i;
        }
    }

    public Worksheet Worksheet => _worksheet;

    private int GetColumnIndex(string propertyName)
    {
        // The dictionary indexer throws KeyNotFoundException for a property with no column
        // definition.
        return _columnIndexMap[propertyName];
    }

    private CellValue CreateCellValueForProperty(FixedAssetImportItem asset, string propertyName)
    {
        // Values convert implicitly to CellValue. DepreciationMethod is stored as its integer
        // value, which GetNullableEnumValue reads back through its numeric branch, and names with
        // no case here yield an empty cell.
        return propertyName switch
        {
            nameof(asset.Name) => asset.Name,
            nameof(asset.Description) => asset.Description,
            nameof(asset.AssetTag) => asset.AssetTag,
            nameof(asset.AssetGroupName) => asset.AssetGroupName,
            nameof(asset.AssetGroupDescription) => asset.AssetGroupDescription,
            nameof(asset.AssetGroupId) => asset.AssetGroupId,
            nameof(asset.DepreciationMethod) => asset.DepreciationMethod.HasValue ? (int)asset.DepreciationMethod.Value : null,
            nameof(asset.DepreciationPercentage) => asset.DepreciationPercentage,
            nameof(asset.UsefulLifeMonths) => asset.UsefulLifeMonths,
            nameof(asset.InitialValue) => asset.InitialValue,
            nameof(asset.AccumulatedDepreciation) => asset.AccumulatedDepreciation,
            nameof(asset.CurrentBookValue) => asset.CurrentBookValue,
            nameof(asset.FirstDepreciationDate) => asset.FirstDepreciationDate,
            nameof(asset.NextDepreciationDate) => asset.NextDepreciationDate,
            nameof(asset.DepreciationsCompleted) => asset.DepreciationsCompleted,
            nameof(asset.AssetAccountNumber) => asset.AssetAccountNumber,
            nameof(asset.AccumulatedDepreciationAccountNumber) => asset.AccumulatedDepreciationAccountNumber,
            nameof(asset.DepreciationExpenseAccountNumber) => asset.DepreciationExpenseAccountNumber,
            nameof(asset.RevaluationAccountNumber) => asset.RevaluationAccountNumber,
            nameof(asset.DisposalAccountNumber) => asset.DisposalAccountNumber,
            nameof(asset.ExistingAssetAccountNumber) => asset.ExistingAssetAccountNumber,
            nameof(asset.ExistingAccumulatedDepreciationAccountNumber) => asset.ExistingAccumulatedDepreciationAccountNumber,
            _ => CellValue.Empty
        };
    }

    public void WriteAssetToRow(int row, FixedAssetImportItem asset)
    {
        for (int i = 0; i < _columns.Length; i++)
        {
            var column = _columns[i];
            // Column i receives the property named by _columns[i], the same positions SetupHeaders
            // uses for header and help text.
            _worksheet[row, i].Value = CreateCellValueForProperty(asset, column.PropertyName);
        }
    }

    /// <summary>
    /// Reads by property name rather than position, so the result does not depend on column order,
    /// but every property read below needs a column definition or GetColumnIndex throws.
    /// </summary>
    public FixedAssetImportItem ReadAssetFromRow(int row)
    {
        return new FixedAssetImportItem
        {
            Name = GetCellString(row, nameof(FixedAssetImportItem.Name)),
            Description = GetCellString(row, nameof(FixedAssetImportItem.Description)),
            AssetTag = GetCellString(row, nameof(FixedAssetImportItem.AssetTag)),
            AssetGroupName = GetCellString(row, nameof(FixedAssetImportItem.AssetGroupName)),
            AssetGroupDescription = GetCellString(row, nameof(FixedAssetImportItem.AssetGroupDescription)),
            AssetGroupId = GetCellInt(row, nameof(FixedAssetImportItem.AssetGroupId)),
            DepreciationMethod = GetCellEnum<DepreciationMethod>(row, nameof(FixedAssetImportItem.DepreciationMethod)),
            DepreciationPercentage = GetCellDecimal(row, nameof(FixedAssetImportItem.DepreciationPercentage)),
            UsefulLifeMonths = GetCellInt(row, nameof(FixedAssetImportItem.UsefulLifeMonths)),
            InitialValue = GetCellDecimal(row, nameof(FixedAssetImportItem.InitialValue)),
            AccumulatedDepreciation = GetCellDecimal(row, nameof(FixedAssetImportItem.AccumulatedDepreciation)),
            CurrentBookValue = GetCellDecimal(row, nameof(FixedAssetImportItem.CurrentBookValue)),
            FirstDepreciationDate = GetCellDateTime(row, nameof(FixedAssetImportItem.FirstDepreciationDate)),
            NextDepreciationDate = GetCellDateTime(row, nameof(FixedAssetImportItem.NextDepreciationDate)),
            DepreciationsCompleted = GetCellInt(row, nameof(FixedAssetImportItem.DepreciationsCompleted)),
            AssetAccountNumber = GetCellString(row, nameof(FixedAssetImportItem.AssetAccountNumber)),
            AccumulatedDepreciationAccountNumber = GetCellString(row, nameof(FixedAssetImportItem.AccumulatedDepreciationAccountNumber)),
            DepreciationExpenseAccountNumber = GetCellString(row, nameof(FixedAssetImportItem.DepreciationExpenseAccountNumber)),
            RevaluationAccountNumber = GetCellString(row, nameof(FixedAssetImportItem.RevaluationAccountNumber)),
            DisposalAccountNumber = GetCellString(row, nameof(FixedAssetImportItem.DisposalAccountNumber)),
            ExistingAssetAccountNumber = GetCellString(row, nameof(FixedAssetImportItem.ExistingAssetAccountNumber)),
            ExistingAccumulatedDepreciationAccountNumber = GetCellString(row, nameof(FixedAssetImportItem.ExistingAccumulatedDepreciationAccountNumber))
        };
    }

    private string GetCellString(int row, string propertyName)
    {
        var columnIndex = GetColumnIndex(propertyName);
        return GetStringValue(_worksheet[row, columnIndex]);
    }

    private int? GetCellInt(int row, string propertyName)
    {
        var columnIndex = GetColumnIndex(propertyName);
        return GetNullableIntValue(_worksheet[row, columnIndex]);
    }

    private decimal? GetCellDecimal(int row, string propertyName)
    {
        var columnIndex = GetColumnIndex(propertyName);
        return GetNullableDecimalValue(_worksheet[row, columnIndex]);
    }

    private DateTime? GetCellDateTime(int row, string propertyName)
    {
        var columnIndex = GetColumnIndex(propertyName);
        return GetNullableDateTimeValue(_worksheet[row, columnIndex]);
    }

    private T? GetCellEnum<T>(int row, string propertyName) where T : struct, Enum
    {
        var columnIndex = GetColumnIndex(propertyName);
        return GetNullableEnumValue<T>(_worksheet[row, columnIndex]);
    }

    /// <summary>
    /// Row indexes are zero-based: header text goes in the first row and help text in the second,
    /// and IsHeaderRow and IsHelperRow later recognise those rows by the same texts.
    /// </summary>
    public void SetupHeaders()
    {
        for (int i = 0; i < _columns.Length; i++)
        {
            var column = _columns[i];
            _worksheet[0, i].Value = column.HeaderText;
            _worksheet[0, i].Font.Bold = true;
            _worksheet[0, i].Fill.BackgroundColor = System.Drawing.Color.LightGray;

            _worksheet[1, i].Value = column.HelpText;
            _worksheet[1, i].Font.Italic = true;
            _worksheet[1, i].Font.Color = System.Drawing.Color.Gray;
        }
    }

    public void AutoFitColumns()
    {
        // Sizes columns 0 through the last defined column to their current contents, so it is best
        // called after headers and data are written.
        _worksheet.Columns.AutoFit(0, _columns.Length - 1);
    }

    public void SetupColumnFormats()
    {
        for (int i = 0; i < _columns.Length; i++)
        {
            var format = GetFormatForProperty(_columns[i].PropertyName);
            if (!string.IsNullOrEmpty(format))
            {
                _worksheet.Columns[i].NumberFormat = format;
            }
        }
    }

    private string GetFormatForProperty(string propertyName)
    {
        // Reflection looks the property up by its exact name, so a PropertyName that is not a
        // public property of FixedAssetImportItem leaves prop null.
        var prop = typeof(FixedAssetImportItem).GetProperty(propertyName);
        var type = prop.PropertyType;
        var underlyingType = Nullable.GetUnderlyingType(type) ?? type;

        // Decimals get thousands separators and two decimals, ints whole numbers, and strings the
        // text format "@"; DateTime and enum properties fall through to an empty string, so
        // SetupColumnFormats leaves their columns unformatted.
        if (underlyingType == typeof(decimal)) return "#,##0.00";
        if (underlyingType == typeof(int)) return "0";
        if (underlyingType == typeof(string)) return "@";

        return string.Empty;
    }

    /// <summary>
    /// Only Required columns are checked: the row counts as empty when all of them are blank, even
    /// if optional columns hold values, and with no required columns every row counts as empty.
    /// </summary>
    public bool IsEmptyRow(int row)
    {
        var requiredColumns = _columns.Where(x => x.Required);
        foreach (var column in requiredColumns)
        {
            var columnIndex = GetColumnIndex(column.PropertyName);
            if (!_worksheet[row, columnIndex].Value.IsEmpty)
                return false;
        }

        return true;
    }

    /// <summary>
    /// Counts columns whose trimmed cell text differs from the expected text (ordinal,
    /// case-sensitive) and gives up at the third difference. Example: with ten columns and two
    /// renamed headers the row still matches, but a third difference returns false. A blank cell
    /// reads as an empty string, so it matches an empty expected text, and with two or fewer
    /// columns any row matches.
    /// </summary>
    private bool RowContainsValuesFrom(int row, Func<ColumnDef, string> valueSelector)
    {
        int valuesFound = 0;
        foreach (var col in _columns)
        {
            var columnIndex = GetColumnIndex(col.PropertyName);
            var cellValue = GetStringValue(_worksheet[row, columnIndex]);
            if (cellValue != valueSelector(col))
            {
                valuesFound++;
                if (valuesFound >= 3)
                    return false;
            }
        }
        return true;
    }

    public bool IsHeaderRow(int row) =>
        RowContainsValuesFrom(row, col => col.HeaderText);

    public bool IsHelperRow(int row) =>
        RowContainsValuesFrom(row, col => col.HelpText);

    public CellRange GetDataRange()
    {
        // Get all populated cells in the worksheet
        var allCells = _worksheet.GetDataRange();

        // Return the range of all populated cells
        return allCells;
    }

    private string GetStringValue(Cell cell)
    {
        // Blank and error cells become an empty string rather than null.
        if (cell.Value.IsEmpty || cell.Value.IsError)
            return string.Empty;

        return cell.Value.ToString()?.Trim();
    }

    private decimal? GetNullableDecimalValue(Cell cell)
    {
        if (cell.Value.IsEmpty || cell.Value.IsError)
            return null;

        // Numeric cells hold a double, and the explicit conversion to decimal throws
        // OverflowException for values beyond decimal's range.
        if (cell.Value.IsNumeric)
            return (decimal)cell.Value.NumericValue;

        // Text is parsed with the current culture, and unparseable text returns null just as a
        // blank cell does.
        if (decimal.TryParse(cell.Value.ToString(), out var result))
            return result;

        return null;
    }

    private int? GetNullableIntValue(Cell cell)
    {
        if (cell.Value.IsEmpty || cell.Value.IsError)
            return null;

        if (cell.Value.IsNumeric)
            return (int)cell.Value.NumericValue;

        // Text such as "12.5" fails int.TryParse and yields null.
        if (int.TryParse(cell.Value.ToString(), out var result))
            return result;

        return null;
    }

    private DateTime? GetNullableDateTimeValue(Cell cell)
    {
        if (cell.Value.IsEmpty || cell.Value.IsError)
            return null;

        // Date cells lose their time of day. Every other cell, including a plain number not
        // formatted as a date, is accepted only as text in the exact yyyy-MM-dd layout, and
        // anything else returns null.
        if (cell.Value.IsDateTime)
            return cell.Value.DateTimeValue.Date;

        // Try parsing the string value as DateTime
        if (DateTime.TryParseExact(cell.Value.ToString().Trim(),
                                   "yyyy-MM-dd",
                                   CultureInfo.InvariantCulture,
                                   DateTimeStyles.None,
                                   out var result))
            return result.Date;

        return null;
    }

    private T? GetNullableEnumValue<T>(Cell cell) where T : struct, Enum
    {
        if (cell.Value.IsEmpty || cell.Value.IsError)
            return null;

        if (cell.Value.IsNumeric)
        {
            // The number is truncated to int and accepted only if it is a defined member;
            // otherwise control falls through to name parsing below.
            var numValue = (int)cell.Value.NumericValue;
            if (Enum.IsDefined(typeof(T), numValue))
                return (T)Enum.ToObject(typeof(T), numValue);
        }

        // Names are matched ignoring case, and blank or whitespace-only text returns null.
        var stringValue = cell.Value.ToString()?.Trim();
        if (!string.IsNullOrWhiteSpace(stringValue) &&
            Enum.TryParse(stringValue, true, out T result))
            return result;

        return null;
    }
}
