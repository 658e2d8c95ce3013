/*
 * Turns posted JSON column and row data into a downloadable XLSX, CSV, text or PDF file, and
 * separately writes flat typed rows through a streaming exporter. The request body is decoded and
 * parsed by ExportJson and parseJson into a tree of SpreadsheetData groups and leaves.
 * AggregateSpreadSheetGroups can roll that tree up per column, folding child aggregates pairwise
 * through spreadSheetOperation. SpreadsheetExport then writes the result into a workbook.
 * DataboardExport reads row-major DataExportData and converts each value by column type in BulkAdd
 * and getCellFormatting. The two Get handlers list the encoding names and culture LCIDs those
 * paths accept.
 */
using DevExpress.Spreadsheet;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ServiceStack;
using ServiceStack.Web;
using WorkBook.Shared.ServiceModel.Exceptions;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Text;
using System.Web.Configuration;
using WorkBook.Shared.ServiceModel.Requests.Core;
using DevExpress.Export.Xl;
using DevExpress.XtraExport.Csv;
using System.Drawing;
using System.Threading.Tasks;

namespace WorkBook.Report.Server
{
    public partial class ExportService : WorkBookReportService
    {
        /// <summary>
        /// A CSV string whose first character is one of these gets a leading tab in
        /// EscapeExcelStringValue, so a spreadsheet program opening the file does not read the text
        /// as a formula.
        /// </summary>
        private static char[] cvsinjectionlist = new char[] { '@', '-', '+', '=' };

        public class ColumnNames
        {
            public string Name { get; set; }
            /// <summary>
            /// Type name passed to Type.GetType in DataboardExport to pick how each cell value is
            /// converted.
            /// </summary>
            public string Type { get; set; }
        }

        /// <summary>
        /// Holds one sheet's values as a single flat row-major array, so the column count is the
        /// stride between rows.
        /// </summary>
        public class DataExportData
        {
            /// <summary>
            /// Keyed by zero-based column position; DataboardExport reads keys 0 to Count-1
            /// directly, so every position in that range must be present.
            /// </summary>
            public Dictionary<int, ColumnNames> Columns;
            /// <summary>
            /// The length is fixed by the constructor. DataboardExport reads Rows.Length /
            /// Columns.Count full rows and ignores a trailing partial row, so 7 values over 3
            /// columns give 2 rows.
            /// </summary>
            public object[] Rows;
            public DataExportData(int size)
            {
                this.Rows = new object[size];
                this.Columns = new Dictionary<int, ColumnNames>();
            }
            /// <summary>
            /// Example: with 3 columns, row 2 column 1 reads index 3*2+1 = 7.
            /// </summary>
            public object GetValue(int column, int row)
            {
                return this.Rows[this.Columns.Count * row + column];
            }
            /// <summary>
            /// Linear search by exact, case-sensitive name; the first matching column wins, and a
            /// missing name throws.
            /// </summary>
            public object GetValue(string column, int row)
            {
                foreach (var item in this.Columns)
                {
                    if (item.Value.Name.Equals(column))
                    {
                        return GetValue(item.Key, row);
                    }
                }
                throw new Exception("Column " + column + " not found");
            }
        }

        /// <summary>
        /// One node of the export tree: a group node carries child nodes in Data and a Name, while
        /// a leaf carries Items, one dictionary per column in column order. After aggregation a
        /// group node also gets a single Items entry holding its aggregate row.
        /// </summary>
        public class SpreadsheetData
        {
            /// <summary>
            /// Entries can be null, because parseJson returns null for a child token without a Data
            /// property.
            /// </summary>
            public List<SpreadsheetData> Data;
            public string Name;
            public bool isGroup;
            /// <summary>
            /// For a leaf, item i belongs to column i; AggregateSpreadSheetGroups pairs them by
            /// position.
            /// </summary>
            public List<Dictionary<string, Object>> Items;

            public SpreadsheetData()
            {
            }
            /// <summary>
            /// Shallow copy: the Data and Items lists are shared with the source, so changes made
            /// to leaf item dictionaries during aggregation are visible through both objects.
            /// </summary>
            public SpreadsheetData(SpreadsheetData other)
            {
                this.Data = other.Data;
                this.Name = other.Name;
                this.isGroup = other.isGroup;
                this.Items = other.Items;
            }
        }

        internal class CellValueExportException : WorkBookServerException
        {
            public CellValueExportException(string message, Exception inner)
                : base(message, inner) { }
        }

        /// <summary>
        /// Parsed operand for an aggregate. A value written as "a;b" fills both numerator and
        /// denominator, while a plain number fills only the numerator.
        /// </summary>
        public class OperationItem
        {
            public float? numerator;
            public float? denominator;
            /// <summary>
            /// Set for the non-recessive/recessive mismatch in spreadSheetOperation; with it, the
            /// getters report 0 so that side adds nothing to the combined value.
            /// </summary>
            public bool ignoreValue;

            /// <summary>
            /// Returns 0 when the value is ignored or missing. Passing false reads the stored
            /// number even for an ignored side.
            /// </summary>
            public float getNumerator(bool useIgnore = true)
            {
                if (useIgnore && ignoreValue)
                {
                    return 0f;
                }
                return numerator ?? 0f;
            }

            public float getDenominator(bool useIgnore = true)
            {
                if (useIgnore && ignoreValue)
                {
                    return 0f;
                }
                return denominator ?? 0f;
            }
        }

        /// <summary>
        /// Reads the whole raw body as text with the resolved encoding before parsing, because
        /// ExportJson works on a complete JSON string.
        /// </summary>
        public async Task<HttpResult> Post(ExportDataRequest request)
        {
            // Has to be resolved before the reader is created; bytes decoded with the wrong
            // encoding would corrupt non-ASCII column names and values.
            Encoding encoding = GetContentEncoding(Request);
            string requestData;
            using (StreamReader reader = new StreamReader(request.RequestStream, encoding))
                requestData = await reader.ReadToEndAsync();
            return ExportJson(request, requestData);
        }

        /// <summary>
        /// Read from the system.web/globalization requestEncoding setting on every access, falling
        /// back to UTF-8 when the section or value is missing.
        /// </summary>
        private static Encoding DefaultRequestEncoding =>
            (WebConfigurationManager.GetSection("system.web/globalization") as GlobalizationSection)
            ?.RequestEncoding ?? Encoding.UTF8;

        /// <summary>
        /// A non-empty value from GetContentEncoding is used as an encoding name for
        /// Encoding.GetEncoding, which throws on a name it does not know; an empty value falls back
        /// to the configured default.
        /// </summary>
        private static Encoding GetContentEncoding(IRequest request)
        {
            var encoding = request.GetContentEncoding();
            return !encoding.IsNullOrEmpty() ? Encoding.GetEncoding(encoding) : DefaultRequestEncoding;
        }

        /// <summary>
        /// Form posts carry the JSON HTML-encoded in the Data field, so it is decoded before the
        /// same ExportJson path runs.
        /// </summary>
        public Task<HttpResult> Post(ExportFormRequest request)
        {
            return Task.FromResult(ExportJson(request, HttpUtility.HtmlDecode(request.Data)));
        }

        /// <summary>
        /// Returns null for null or empty input, which leaves the cell empty.
        /// </summary>
        private static string EscapeExcelStringValue(string str, DocumentFormat format, string separator)
        {
            if (string.IsNullOrEmpty(str))
                return null;
            switch (format)
            {
                case DevExpress.Spreadsheet.DocumentFormat.Csv:
                    // Example: "-5 apples" becomes "\t-5 apples".
                    if (cvsinjectionlist.Any(x => x == str[0]))
                    {
                        str = str.Insert(0, "\t");
                    }
                    // Quoting comes after the tab prefix, so with separator "," the text "=a,b"
                    // becomes "\"\t=a,b\"". With no separator set, nothing is quoted.
                    if (!separator.IsNullOrEmpty())
                        if (str.Contains(separator))
                            str = string.Format("\"{0}\"", str);
                    return str;
                // Plain text keeps no formula marker: every leading '=' is stripped, so "==x"
                // becomes "x".
                case DevExpress.Spreadsheet.DocumentFormat.Text:
                    return str.TrimStart('=');
                default:
                    // XLSX and other formats keep a leading "=" as literal text by prefixing an
                    // apostrophe, so "=SUM(A1)" becomes "'=SUM(A1)".
                    return str.StartsWithIgnoreCase("=") ? "'" + str : str;
            }
        }

        /// <summary>
        /// Recursively rebuilds one node and returns it with its per-column aggregate row. For a
        /// group the row is folded over the children's rows with each column's operation, and the
        /// rebuilt node stores it as its only Items entry. For a leaf the row is the leaf's own
        /// item dictionaries keyed by column. ops maps each column key to its aggregate name and
        /// combine function, and columns gives the key order.
        /// </summary>
        private static Tuple<Dictionary<string, object>, SpreadsheetData> AggregateSpreadSheetGroups(Dictionary<string, (string, Func<object, object, object, object>)> ops, List<Tuple<string, Tuple<string, string>>> columns, SpreadsheetData data)
        {
            if (data.isGroup)
            {
                // A fresh copy lets the children be replaced by their aggregated versions without
                // changing the input node's Data list.
                var head = new SpreadsheetData(data);
                // Every column starts with a null aggregate; spreadSheetOperation treats a null
                // side as absent, so the first child's values pass straight through.
                var headData = columns.ToDictionary(x => new KeyValuePair<string, object>(x.Item1, null));
                head.Data = new List<SpreadsheetData>();

                // The children are folded in order. Each child is aggregated recursively first, so
                // deeper groups are rolled up before their parent combines them.
                var result = data.Data.Aggregate(new Tuple<Dictionary<string, object>, SpreadsheetData>(headData, head), (acc, value) =>
                {
                    var aggregates = AggregateSpreadSheetGroups(ops, columns, value);
                    acc.Item2.Data.Add(aggregates.Item2);
                    // Combines the running value with the child's value for every column. A column
                    // with no combine function stays null. The child's isGroup flag is passed so
                    // averaging counts only leaf values and not group subtotals.
                    return new Tuple<Dictionary<string, object>, SpreadsheetData>(acc.Item1.ToDictionary(x => new KeyValuePair<string, object>(x.Key, ops[x.Key].Item2 == null ? null : ops[x.Key].Item2.Invoke(acc.Item1[x.Key], aggregates.Item1[x.Key], value.isGroup))), acc.Item2);
                });

                // The group's aggregate row becomes its single Items entry.
                result.Item2.Items = new List<Dictionary<string, object>>();
                result.Item2.Items.Add(result.Item1);
                return result;
            }
            else
            {
                // Counter into columns that advances once per item, so the item at position i is
                // keyed by column i; ToDictionary forces the lazy Select to run in order.
                var i = 0;
                return new Tuple<Dictionary<string, object>, SpreadsheetData>(data.Items.Select(x =>
                {
                    // Only AvgPercentage leaves are normalised here: the raw
                    // "numerator;denominator" text is kept in
                    // RealValueNumerator/RealValueDenominator and Value is replaced by the ratio,
                    // which is what spreadSheetOperation later sums and divides.
                    if (ops[columns[i].Item1].Item1.Equals("AvgPercentage"))
                    {
                        // Example: Value "3;4" yields numerator 3 and denominator 4.
                        var operationItem = floatConverter(x, "Value", false);
                        if (operationItem.numerator.HasValue && !float.IsNaN(operationItem.numerator.Value))
                        {
                            x["RealValueNumerator"] = operationItem.numerator;
                        }
                        if (operationItem.denominator.HasValue && !float.IsNaN(operationItem.denominator.Value))
                        {
                            x["RealValueDenominator"] = operationItem.denominator;
                        }
                        // Both parts NaN or zero give 0; a zero denominator with a non-zero
                        // numerator gives positive infinity; otherwise the ratio, so "3;4" gives
                        // 0.75. A plain number has no denominator and therefore becomes infinity
                        // unless it is zero.
                        x["Value"] = (float.IsNaN(operationItem.getNumerator(true)) || operationItem.getNumerator(true) == 0) &&
                                     (float.IsNaN(operationItem.getDenominator(true)) || operationItem.getDenominator(true) == 0)
                                     ? 0
                            : operationItem.getDenominator(true) == 0
                                ? float.PositiveInfinity
                                : operationItem.getNumerator(true) / operationItem.getDenominator(true);
                    }

                    // The post-increment has to stay here, after the AvgPercentage check has read
                    // columns[i] for this item.
                    return new KeyValuePair<string, object>(columns[i++].Item1, x);
                }).ToDictionary(x => x), new SpreadsheetData(data));
            }
        }

        /// <summary>
        /// Streams typed flat rows straight into an XLSX or CSV document without building a
        /// workbook model. Any format other than "csv" (case and spaces ignored) produces XLSX.
        /// </summary>
        public static MemoryStream DataboardExport(List<DataExportData> datalist, string format, string culture, string textEncoding, string separator, bool? includeHeaderRow)
        {
            DocumentFormat formatValue;

            // A null format is treated as an empty string, so it falls through to XLSX.
            switch ((format ?? "").ToLower().Trim())
            {
                case "csv":
                    formatValue = DevExpress.Spreadsheet.DocumentFormat.Csv;
                    break;
                default:
                    formatValue = DevExpress.Spreadsheet.DocumentFormat.Xlsx;
                    break;
            }

            // A culture string that parses as an integer is taken as an LCID, such as those
            // returned by the cultures handler; anything else is a culture name. Either way,
            // GetCultureInfo throws for an unknown value.
            CultureInfo cultureInfo = CultureInfo.CurrentCulture;
            if (culture != null)
            {
                int culture_;
                if (int.TryParse(culture, out culture_))
                {
                    //culture is lcid
                    cultureInfo = CultureInfo.GetCultureInfo(culture_);
                }
                else
                {
                    //culture is name
                    cultureInfo = CultureInfo.GetCultureInfo(culture);
                }
            }

            IXlExporter exporter = XlExport.CreateExporter(
                formatValue == DevExpress.Spreadsheet.DocumentFormat.Csv ? XlDocumentFormat.Csv : XlDocumentFormat.Xlsx
                );

            var ms = new MemoryStream();

            using (IXlDocument document = exporter.CreateDocument(ms))
            {

                if (formatValue == DevExpress.Spreadsheet.DocumentFormat.Csv)
                {
                    // For CSV the separator must be exactly one character, since Char.Parse throws
                    // for any other length; an empty or null separator keeps the exporter's
                    // default.
                    var options = document.Options as CsvDataAwareExporterOptions;
                    if (!string.IsNullOrEmpty(separator))
                    {
                        options.ValueSeparator = Char.Parse(separator);
                    }

                    //format only allows 1 sheet, just ignore other ones
                    datalist = datalist.Take(1).ToList();
                }
                // The culture controls how numbers and dates are written, which matters for CSV
                // text.
                document.Options.Culture = cultureInfo;

                foreach (var data in datalist)
                {
                    using (IXlSheet sheet = document.CreateSheet())
                    {
                        // Column types are resolved once per sheet and reused by BulkAdd for every
                        // row; a name that Type.GetType cannot resolve yields null.
                        var columnsTypes = new Dictionary<int, Type>();
                        for (int i = 0; i < data.Columns.Count; i++)
                        {
                            columnsTypes.Add(i, Type.GetType(data.Columns[i].Type));
                            using (IXlColumn column = sheet.CreateColumn())
                            {
                                column.WidthInPixels = 150;
                            }
                        }
                        // A missing flag counts as true; the header row is then frozen by
                        // splitting the view below row 1.
                        if (includeHeaderRow ?? true)
                        {
                            sheet.SplitPosition = new XlCellPosition(0, 1);
                            using (IXlRow row = sheet.CreateRow())
                            {
                                row.Formatting = new XlCellFormatting();
                                foreach (var item in data.Columns)
                                {
                                    using (IXlCell cell = row.CreateCell())
                                    {
                                        cell.Value = EscapeExcelStringValue(item.Value.Name, formatValue, separator);
                                    }
                                }
                            }
                        }

                        // A sheet with no columns gets no data rows, which also avoids dividing by
                        // zero in the row count.
                        if (data.Columns.Count > 0)
                        {
                            int dataIteratorIndex = 0;
                            int rowCount = data.Rows.Length / data.Columns.Count;
                            // One buffer is reused for every row; BulkAdd writes its contents into
                            // cells before the next row overwrites it.
                            object[] valuesToInsert = new object[data.Columns.Count];
                            for (int i = 0; i < rowCount; i++)
                            {
                                using (IXlRow row = sheet.CreateRow())
                                {
                                    // Copies the next Columns.Count values from the flat array in
                                    // order, so dataIteratorIndex always equals row *
                                    // Columns.Count + column.
                                    for (int j = 0; j <= data.Columns.Count - 1; j++)
                                    {
                                        valuesToInsert[j] = data.Rows[dataIteratorIndex];
                                        dataIteratorIndex++;
                                    }
                                    // Each value is converted for its column type before it
                                    // becomes a cell.
                                    BulkAdd(row, valuesToInsert, columnsTypes, formatValue, separator);
                                }
                            }
                        }
                    }
                }
            }
            return ms;
        }

        /// <summary>
        /// Writes one cell per item in order, converting each value with getCellFormatting for its
        /// column type. items and columns must line up by position.
        /// </summary>
        private static void BulkAdd(IXlRow row, object[] items, Dictionary<int, Type> columns, DocumentFormat format, string sep)
        {
            for (int i = 0; i < items.Length; i++)
            {
                using (IXlCell cell = row.CreateCell())
                {
                    Type type = columns[i];
                    // getCellFormatting returns a double, int, DateTime or string, and FromObject
                    // turns that into the matching cell value kind.
                    var formatedValue = XlVariantValue.FromObject(getCellFormatting(items[i], type, format, sep));
                    cell.Value = formatedValue;
                    // A date column gets a date-only format when the time of day is midnight and a
                    // date-time format otherwise; continue skips the second formatting call.
                    if (type == typeof(DateTime))
                    {
                        var curTime = formatedValue.DateTimeValue;
                        if (curTime == curTime.Date)
                        {
                            cell.ApplyFormatting(XlNumberFormat.ShortDate);
                            continue;
                        }
                        cell.ApplyFormatting(XlNumberFormat.ShortDateTime);
                    }
                }
            }
        }

        /// <summary>
        /// Converts one raw value to the object written into a cell, based on its declared column
        /// type; a value that fails to parse for its type ends up as its ToString text.
        /// </summary>
        private static object getCellFormatting(object value, Type type, DocumentFormat format, string sep)
        {
            // A null value becomes an empty string, not an empty cell.
            if (value == null)
                return string.Empty;
            if (Type.GetTypeCode(type) == TypeCode.String)
                return EscapeExcelStringValue(value.ToString(), format, sep);
            // Real types are parsed as double with the current culture; integer types and failed
            // real parses try int, so "12.5" in an integer column falls through and is written as
            // text.
            if (type.IsNumericType())
            {
                if (type.IsRealNumberType() && double.TryParse(value.ToString(), out double doubleVal))
                {
                    // Positive infinity, which AvgPercentage produces for a zero denominator, is
                    // written as the "∞" text that getFloatValue reads back as infinity.
                    if (doubleVal == double.PositiveInfinity)
                    {
                        return "∞";
                    }
                    return doubleVal;
                }
                if (int.TryParse(value.ToString(), out int intVal))
                    return intVal;
            }

            // Parsed with the current culture; a string that does not parse stays text.
            if (Type.GetTypeCode(type) == TypeCode.DateTime && DateTime.TryParse(value.ToString(), out DateTime dateTime))
            {
                return dateTime;
            }

            // Booleans are written as uppercase text, for example "TRUE".
            if (Type.GetTypeCode(type) == TypeCode.Boolean)
                return value.ToString().ToUpper();
            return value.ToString();
        }

        /// <summary>
        /// Builds a full workbook from one or more sheets of (columns, data tree) and returns a
        /// rewound stream in XLSX, CSV or PDF form. Each column tuple is (display name, aggregate
        /// name). When grouping is set, every tree is first rolled up so group nodes carry subtotal
        /// rows, then exportSpreadSheetDataToWorkbook writes each top-level node from a running row
        /// index.
        /// </summary>
        public static MemoryStream SpreadsheetExport(List<Tuple<List<Tuple<string, string>>, List<SpreadsheetData>>> allRawColumnsAndData, bool grouping, string format, string culture, string textEncoding, string separator, bool? includeHeaderRow, string title = null, string subtitle = null)
        {
            int columnIndex = 0;
            // Gives every column a unique key "name-index", with the index counting across all
            // sheets, so duplicate display names do not collide in the per-column dictionaries.
            // For example, columns A and B become "A-0" and "B-1". The counter advances when this
            // lazy sequence is enumerated, which happens once below.
            IEnumerable<Tuple<List<Tuple<string, Tuple<string, string>>>, List<SpreadsheetData>>> allColumnsAndData = allRawColumnsAndData.Select(columnsAndData => new Tuple<List<Tuple<string, Tuple<string, string>>>, List<SpreadsheetData>>(columnsAndData.Item1.Select(column => new Tuple<string, Tuple<string, string>>(column.Item1 + "-" + columnIndex++, column)).ToList(), columnsAndData.Item2));

            // Grouping replaces allColumnsAndData with materialised aggregated trees; otherwise
            // the parsed trees are written as they are.
            if (grouping)
            {
                List<Tuple<List<Tuple<string, Tuple<string, string>>>, List<SpreadsheetData>>> dataDictionaryList = new List<Tuple<List<Tuple<string, Tuple<string, string>>>, List<SpreadsheetData>>>();
                foreach (var data in allColumnsAndData)
                {
                    // Column key to (aggregate name, combine function). Adding a key twice would
                    // throw, which the unique keys above prevent.
                    var opsAndNames = new Dictionary<string, (string, Func<object, object, object, object>)>();
                    var dictionaryList_ = new List<SpreadsheetData>();
                    foreach (var column in data.Item1)
                    {
                        // Aggregate names without a case below, and the listed cases that only
                        // break, keep a null function, so their group subtotal cells stay null.
                        Func<object, object, object, object> opFunc = null;

                        switch (column.Item2.Item2)
                        {
                            #region Sum

                            // Adds the two values; a side that is missing or ignored as recessive
                            // counts as 0.
                            case "Sum":
                                opFunc = (x, y, isGroup) => spreadSheetOperation(x, y, (a, b, dict) => a.getNumerator() + b.getNumerator());
                                break;
                            #endregion

                            #region Avg
                            // Keeps a running RealValue sum and an AverageCount, and
                            // spreadSheetOperation sets Value to RealValue / AverageCount.
                            // Example: leaves 2 then 4 give count 1, sum 2, Value 2, then count 2,
                            // sum 6, Value 3.
                            case "Avg":
                                opFunc = (x, y, isGroup) =>
                                    spreadSheetOperation(x, y, (a, b, dict) =>
                                    {
                                        if (!(bool)isGroup) //Make sure that we are only working off the data and not a group (because the sum of a sum is not correct)
                                        {
                                            if (!dict.ContainsKey("AverageCount"))
                                            {
                                                dict["AverageCount"] = 1;
                                            }
                                            else
                                            {
                                                dict["AverageCount"] = (int)dict["AverageCount"] + 1;
                                            }
                                        }
                                        // After the first step the running side carries RealValue,
                                        // the true sum, because its Value has already been
                                        // replaced by the average; summing Value instead would mix
                                        // averages with totals.
                                        if (x != null && ((Dictionary<string, object>)x).ContainsKey("RealValue"))
                                        {
                                            a = floatConverter((Dictionary<string, object>)x, "RealValue", a.ignoreValue);
                                        }
                                        if (y != null && ((Dictionary<string, object>)y).ContainsKey("RealValue"))
                                        {
                                            b = floatConverter((Dictionary<string, object>)y, "RealValue", b.ignoreValue);
                                        }

                                        // Both sides honour the recessive ignore flag, so an
                                        // ignored side adds 0.
                                        var sum = a.getNumerator(true) + b.getNumerator(true);
                                        dict["RealValue"] = sum;

                                        return sum;
                                    }
                                    );
                                break;
                            #endregion
                            #region AvgPercentage

                            // Sums numerators and denominators separately and lets
                            // spreadSheetOperation set Value to their ratio, so leaves "1;2" and
                            // "3;4" combine to 4/6 rather than to the mean of 0.5 and 0.75.
                            case "AvgPercentage":
                                opFunc = (x, y, isGroup) =>
                                    spreadSheetOperation(x, y, (a, b, dict) =>
                                    {
                                        if (!(bool)isGroup) //Make sure that we are only working off the data and not a group (because the sum of a sum is not correct)
                                        {
                                            if (!dict.ContainsKey("AverageCount"))
                                            {
                                                dict["AverageCount"] = 1;
                                            }
                                            else
                                            {
                                                dict["AverageCount"] = (int)dict["AverageCount"] + 1;
                                            }
                                        }
                                        // Numerator and denominator are re-read from the stored
                                        // RealValue parts, because Value on either side may
                                        // already hold a ratio.
                                        if (x != null && ((Dictionary<string, object>)x).ContainsKey("RealValueNumerator"))
                                        {
                                            a.numerator = floatConverter((Dictionary<string, object>)x, "RealValueNumerator", a.ignoreValue).numerator;
                                        }
                                        if (y != null && ((Dictionary<string, object>)y).ContainsKey("RealValueNumerator"))
                                        {
                                            b.numerator = floatConverter((Dictionary<string, object>)y, "RealValueNumerator", b.ignoreValue).numerator;
                                        }
                                        // The denominator is stored as a single number, so
                                        // floatConverter returns it in the numerator slot.
                                        if (x != null && ((Dictionary<string, object>)x).ContainsKey("RealValueDenominator"))
                                        {
                                            a.denominator = floatConverter((Dictionary<string, object>)x, "RealValueDenominator", a.ignoreValue).numerator;
                                        }
                                        if (y != null && ((Dictionary<string, object>)y).ContainsKey("RealValueDenominator"))
                                        {
                                            b.denominator = floatConverter((Dictionary<string, object>)y, "RealValueDenominator", b.ignoreValue).numerator;
                                        }

                                        // Numerators are summed with the ignore flag off, so a
                                        // recessive side still adds its numerator, while
                                        // denominators honour the flag.
                                        var realValueNumerator = a.getNumerator(false) + b.getNumerator(false);
                                        var realValueDenominator = a.getDenominator(true) + b.getDenominator(true);
                                        dict["RealValueNumerator"] = realValueNumerator;
                                        dict["RealValueDenominator"] = realValueDenominator;
                                        // This Value is replaced by the numerator/denominator
                                        // ratio in spreadSheetOperation whenever AverageCount is
                                        // present.
                                        dict["Value"] = realValueNumerator;

                                        return realValueNumerator;
                                    }
                                    );
                                break;
                            #endregion
                            // These aggregate names are recognised but get no combine function.
                            case "StdPop":
                                break;
                            case "VarPop":
                                break;
                            case "CntAll":
                                break;
                            case "First":
                                break;
                            case "Last":
                                break;
                            case "None":
                                break;
                        }

                        // Stores the aggregate name along with the function;
                        // AggregateSpreadSheetGroups checks the name for AvgPercentage leaves.
                        opsAndNames.Add(column.Item1, (column.Item2.Item2, opFunc));
                    }

                    foreach (var value in data.Item2)
                    {
                        // Only the rebuilt tree is kept; the top-level aggregate row is dropped
                        // and appears only inside group nodes' Items.
                        dictionaryList_.Add(AggregateSpreadSheetGroups(opsAndNames, data.Item1.ToList(), value).Item2);
                    }
                    dataDictionaryList.Add(new Tuple<List<Tuple<string, Tuple<string, string>>>, List<SpreadsheetData>>(data.Item1, dictionaryList_));
                }

                allColumnsAndData = dataDictionaryList;
            }

            // The using disposes the workbook even when saving throws; the returned stream stays
            // open and belongs to the caller.
            using (Workbook workbook = new Workbook())
            {
                Encoding defaultEncoding = Encoding.UTF8;
                // The text encoding name, for example a WebName from the encodings handler, is
                // applied only to CSV output; other formats ignore it.
                if (textEncoding != null)
                {
                    defaultEncoding = Encoding.GetEncoding(textEncoding);
                }
                CultureInfo cultureInfo = CultureInfo.CurrentCulture;
                if (culture != null)
                {
                    int culture_;
                    if (int.TryParse(culture, out culture_))
                    {
                        //culture is lcid
                        cultureInfo = CultureInfo.GetCultureInfo(culture_);
                    }
                    else
                    {
                        //culture is name
                        cultureInfo = CultureInfo.GetCultureInfo(culture);
                    }
                }
                DocumentFormat formatValue;

                // PDF has no save format of its own here; Undefined is set and the PDF branch
                // below calls ExportToPdf instead of SaveDocument.
                switch ((format ?? "").ToLower().Trim())
                {
                    case "csv":
                        formatValue = DocumentFormat.Csv;
                        workbook.Options.Export.Csv.Encoding = defaultEncoding;
                        workbook.Options.Export.Csv.Culture = cultureInfo;
                        if (separator != null && separator.Length > 0)
                        {
                            // Only the first character of a longer separator is used as the CSV
                            // delimiter.
                            workbook.Options.Export.Csv.ValueSeparator = separator[0];
                        }
                        break;
                    case "pdf":
                        formatValue = DocumentFormat.Undefined;
                        break;
                    default:
                        formatValue = DocumentFormat.Xlsx;
                        break;
                }

                // A bold, grey-filled style based on Normal. BeginUpdate/EndUpdate batch the
                // changes, and finally ends the update even if one assignment throws.
                var headerStyle = workbook.Styles.Add("WorkBook Header Style");
                headerStyle.CopyFrom(BuiltInStyleId.Normal);
                headerStyle.BeginUpdate();
                try
                {
                    headerStyle.Font.Bold = true;
                    headerStyle.Fill.BackgroundColor = Color.LightGray;
                }
                finally
                {
                    headerStyle.EndUpdate();
                }

                // One instance is passed to every exportSpreadSheetDataToWorkbook call for all
                // sheets, so entries added while writing one sheet are still there for the next.
                var dataStyles = new Dictionary<string, Style>();

                // False only for the first sheet, which uses the workbook's default worksheet;
                // each later sheet adds a new worksheet and makes it active, so all writes below
                // go to the active sheet.
                var first = false;
                int? headerRowToAutoFitIndex = 0;
                int dataBeginPoint = 0;
                foreach (var sheet in allColumnsAndData)
                {
                    if (first)
                    {
                        workbook.Worksheets.ActiveWorksheet = workbook.Worksheets.Add();
                    }
                    else
                    {
                        first = true;
                    }
                    var columns = sheet.Item1;
                    var data = sheet.Item2;
                    var cellIndex = 0;

                    var row = 0;

                    //If doing PDF export, we need to include a title and (optionally) subtitle

                    if (format == "pdf" && !String.IsNullOrWhiteSpace(title))
                    {
                        // The title is merged across all of the sheet's columns and centred at
                        // double the default font size.
                        var titleRange = workbook.Worksheets.ActiveWorksheet.Range.FromLTRB(0, row, columns.Count - 1, row);
                        workbook.Worksheets.ActiveWorksheet.MergeCells(titleRange);
                        var titleCell = workbook.Worksheets.ActiveWorksheet[row, 0];
                        titleCell.Value = title;
                        titleCell.Font.Bold = true;
                        titleCell.Font.Size = titleCell.Font.Size * 2;
                        titleCell.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        row++;
                    }

                    if (format == "pdf" && !String.IsNullOrWhiteSpace(subtitle))
                    {
                        var subtitleRange = workbook.Worksheets.ActiveWorksheet.Range.FromLTRB(0, row, columns.Count - 1, row);
                        workbook.Worksheets.ActiveWorksheet.MergeCells(subtitleRange);
                        var subtitleCell = workbook.Worksheets.ActiveWorksheet[row, 0];
                        subtitleCell.Value = subtitle;
                        subtitleCell.Font.Bold = true;
                        // The subtitle is 1.5 times the default size, rounded down, so a font size
                        // of 11 becomes 16.
                        subtitleCell.Font.Size = Math.Floor(1.5 * subtitleCell.Font.Size);
                        subtitleCell.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        row++;
                    }

                    // Leaves one blank row after any title rows. With a title and subtitle, rows 0
                    // and 1 are used, row 2 is blank and the header goes on row 3.
                    if (row > 0)
                    {
                        row++;
                    }

                    // A missing flag counts as true. The header row's index is kept so that its
                    // height can be auto-fitted later.
                    if (!includeHeaderRow.HasValue || includeHeaderRow.Value)
                    {
                        headerRowToAutoFitIndex = row;
                        foreach (var column in columns)
                        {
                            workbook.Worksheets.ActiveWorksheet[row, cellIndex++].Value = EscapeExcelStringValue(column.Item2.Item1, formatValue, separator);
                        }
                        // Freezes the sheet through the header row so it stays visible while
                        // scrolling.
                        workbook.Worksheets.ActiveWorksheet.FreezeRows(row);
                        workbook.Worksheets.ActiveWorksheet.Rows[row].Borders.SetAllBorders(Color.Black, BorderLineStyle.Thin);
                        row++;
                    }
                    // The first data row, used later to pick the range that gets text wrapping.
                    dataBeginPoint = row;
                    foreach (var value in data)
                    {
                        int currentDataRowBegin = row;
                        // Returns the next free row index, so the rows written for this node are
                        // currentDataRowBegin up to row - 1.
                        row = exportSpreadSheetDataToWorkbook(workbook, value, formatValue, 0, grouping, dataStyles, headerStyle, row, columns, separator);

                        for (int i = currentDataRowBegin; i < row; i++)
                        {
                            workbook.Worksheets.ActiveWorksheet.Rows[i].Borders.SetAllBorders(Color.Black, BorderLineStyle.Thin);
                        }
                    }
                    // Column widths are fitted to content here, and the width scaling below starts
                    // from these fitted widths.
                    workbook.Worksheets.ActiveWorksheet.Cells.AutoFitColumns();
                }
                // Returns to the first sheet, so the width adjustments and PDF page setup below
                // apply to that worksheet only.
                workbook.Worksheets.ActiveWorksheet = workbook.Worksheets.First();
                var stream = new MemoryStream();
                try
                {
                    // CSV carries no layout, so sizing is skipped for it.
                    if (format != "csv")
                    {
                        // The used range of the sheet gives the column count and last row for the
                        // wrapped data block.
                        var dataRange = workbook.Worksheets.ActiveWorksheet.GetDataRange();
                        var columnsDataRange = workbook.Worksheets.ActiveWorksheet.Range.FromLTRB(0, dataBeginPoint, dataRange.ColumnCount - 1, dataRange.RowCount - 1);
                        workbook.Worksheets.ActiveWorksheet.Rows[headerRowToAutoFitIndex ?? dataBeginPoint].AutoFit();
                        columnsDataRange.Alignment.WrapText = true;
                        // The target total width is 4500 for PDF and 900 per column otherwise.
                        int numericColumnWidthSum = format == "pdf" ? 4500 : dataRange.ColumnCount * 900;
                        var columnIndexes = Enumerable.Range(0, dataRange.ColumnCount);
                        var columnWidths = columnIndexes.Select((i) => workbook.Worksheets.ActiveWorksheet.Columns[i].Width);
                        var widthsSum = columnWidths.Sum();
                        // Caps each width at a tenth of the total so that one very wide column
                        // does not dominate the ratio. Example: widths 100, 100 and 1000 sum to
                        // 1200 and are capped to 100, 100 and 120.
                        columnWidths = columnWidths.Select((width) => width > widthsSum / 10 ? widthsSum / 10 : width);

                        // Scale factor from the capped widths to the target; in the example an
                        // XLSX target of 2700 over 320 gives about 8.44.
                        var numericColumnWidthRatio = numericColumnWidthSum / columnWidths.Sum();

                        var columnWidthsInCharacters = columnIndexes.Select((i) => workbook.Worksheets.ActiveWorksheet.Columns[i].WidthInCharacters);

                        // Keeps the result within 0 to 255 characters, the largest column width a
                        // worksheet allows.
                        Func<double, double> ensureInCharBounds = (x) => x > 255 ? 255 : x < 0 ? 0 : x;

                        foreach (var width in columnIndexes.Zip(columnWidths.Zip(columnWidthsInCharacters, (w, wIC) => new { w, wIC }), (i, width) => new { i, width }))
                        {
                            // Narrow columns, up to 11 characters for PDF or 8 otherwise, keep
                            // their fitted width; wider ones are scaled by the ratio, so 10
                            // characters becomes about 84 and then stays within the cap.
                            if (width.width.wIC > (format == "pdf" ? 11 : 8))
                            {
                                workbook.Worksheets.ActiveWorksheet.Columns[width.i].WidthInCharacters = ensureInCharBounds(width.width.wIC * numericColumnWidthRatio);
                            }
                        }
                    }

                    if (format == "pdf")
                    {
                        workbook.Worksheets.ActiveWorksheet.ActiveView.Orientation = PageOrientation.Landscape;
                        workbook.Worksheets.ActiveWorksheet.PrintOptions.PrintGridlines = false;
                        workbook.Worksheets.ActiveWorksheet.PrintOptions.FitToPage = true;
                        workbook.Worksheets.ActiveWorksheet.PrintOptions.FitToWidth = 1;
                        // One page wide; a height of 0 puts no limit on how many pages tall the
                        // output runs.
                        workbook.Worksheets.ActiveWorksheet.PrintOptions.FitToHeight = 0;

                        workbook.ExportToPdf(stream);
                    }
                    else
                    {
                        workbook.SaveDocument(stream, formatValue);
                    }

                    // Rewinds so that the HTTP response reads the file from the beginning.
                    stream.Seek(0, SeekOrigin.Begin);

                    return stream;
                }
                catch
                {
                    // On failure the stream is disposed before rethrowing, since the caller never
                    // receives it.
                    stream.Dispose();
                    throw;
                }
            }
        }

        /// <summary>
        /// Combines two per-column aggregate dictionaries (running value and next child) into a new
        /// one. It merges the recessive flags, average counts, percentage, decimal-digit and colour
        /// metadata, computes Value with op, and then recomputes Value as an average or ratio when
        /// the supporting keys exist. Inputs that are not dictionaries, including null, count as
        /// absent.
        /// </summary>
        private static Dictionary<string, object> spreadSheetOperation(object uncastX, object uncastY, Func<OperationItem, OperationItem, Dictionary<string, object>, float?> op)
        {
            Dictionary<string, object> x;
            if (uncastX is Dictionary<string, object>)
            {
                x = (Dictionary<string, object>)uncastX;
            }
            else
            {
                x = null;
            }
            Dictionary<string, object> y;
            if (uncastY is Dictionary<string, object>)
            {
                y = (Dictionary<string, object>)uncastY;
            }
            else
            {
                y = null;
            }

            var ops = new Dictionary<string, object>();

            // Ignoring makes a side's value read as 0 in op.
            var xIgnore = false;
            var yIgnore = false;

            var xRecessive = false;
            var yRecessive = false;

            // When only one side is present and it is recessive, both flags are set so that the
            // result stays marked recessive. When both sides are present and only one is
            // recessive, that one is ignored, so a non-recessive value wins over a recessive one.
            if (x == null || y == null)
            {
                if (x == null && y != null)
                {
                    if (y.ContainsKey("IsRecessive"))
                    {
                        xRecessive = true;
                        yRecessive = true;// Not True but allows operation to go through
                    }
                }
                else if (x != null && y == null)
                {
                    if (x.ContainsKey("IsRecessive"))
                    {
                        xRecessive = true;
                        yRecessive = true;// Not True but allows operation to go through
                    }
                }
            }
            else
            {
                if (x.ContainsKey("IsRecessive"))
                {
                    xRecessive = true;
                }
                if (y.ContainsKey("IsRecessive"))
                {
                    yRecessive = true;
                }
                if (!xRecessive && yRecessive)
                {
                    yIgnore = true;
                }
                else if (xRecessive && !yRecessive)
                {
                    xIgnore = true;
                }
            }

            // The result is recessive only when both inputs are, or when the only input is.
            if (xRecessive && yRecessive)
            {
                ops["IsRecessive"] = true;
            }
            // Counts from both sides are added, or the single side's count is copied, so nested
            // group averages weigh by the number of leaves.
            if (x != null && x.ContainsKey("AverageCount") && y != null && y.ContainsKey("AverageCount"))
            {
                ops["AverageCount"] = Convert.ToInt32(x["AverageCount"]) + Convert.ToInt32(y["AverageCount"]);
            }
            else if (x != null && x.ContainsKey("AverageCount"))
            {
                ops["AverageCount"] = Convert.ToInt32(x["AverageCount"]);
            }
            else if (y != null && y.ContainsKey("AverageCount"))
            {
                ops["AverageCount"] = Convert.ToInt32(y["AverageCount"]);
            }

            // A missing side gives a null numerator, and a present dictionary without "Value"
            // gives 0.
            var operationItem_x = floatConverter(x, "Value", xIgnore);
            var operationItem_y = floatConverter(y, "Value", yIgnore);
            // op is skipped only when neither side supplies a numerator, for example when both are
            // absent; then Value is not set by op.
            float? value = (operationItem_x.numerator == null && operationItem_y.numerator == null) ? (float?)null : op(operationItem_x, operationItem_y, ops);
            if (value != null)
            {
                ops["Value"] = (float)value;

            }
            // The Avg path leaves RealValue and AverageCount, so Value becomes their quotient; for
            // example a RealValue of 11 with an AverageCount of 3 gives about 3.67.
            if (ops.ContainsKey("AverageCount") && ops.ContainsKey("RealValue"))
            {
                ops["Value"] = ((float)ops["RealValue"]) / ((int)ops["AverageCount"]);
            }
            else if (ops.ContainsKey("AverageCount") && ops.ContainsKey("RealValueNumerator") && ops.ContainsKey("RealValueDenominator"))
            {
                // The same ratio rule as for AvgPercentage leaves: 0/0 gives 0, x/0 gives
                // infinity, otherwise numerator over denominator.
                var result = ((float)ops["RealValueNumerator"] == 0 && (float)ops["RealValueDenominator"] == 0)
                    ? 0
                    : (float)ops["RealValueDenominator"] == 0
                                ? float.PositiveInfinity
                    : ((float)ops["RealValueNumerator"]) / ((float)ops["RealValueDenominator"]);

                ops["Value"] = result;
            }

            // The result is a percentage when either side carries a true IsPercentage flag.
            if ((x != null && x.ContainsKey("IsPercentage")) || (y != null && y.ContainsKey("IsPercentage")))
            {
                ops["IsPercentage"] = (x != null && x.ContainsKey("IsPercentage") && Convert.ToBoolean(x["IsPercentage"]))
                    || (y != null && y.ContainsKey("IsPercentage") && Convert.ToBoolean(y["IsPercentage"]));
            }
            // For DecimalDigits and Color the running side's value takes precedence over the
            // child's.
            if (x != null && x.ContainsKey("DecimalDigits"))
            {
                ops["DecimalDigits"] = Convert.ToInt32(x["DecimalDigits"]);
            }
            else if (y != null && y.ContainsKey("DecimalDigits"))
            {
                ops["DecimalDigits"] = Convert.ToInt32(y["DecimalDigits"]);
            }

            if (x != null && x.ContainsKey("Color"))
            {
                ops["Color"] = x["Color"];
            }
            else if (y != null && y.ContainsKey("Color"))
            {
                ops["Color"] = y["Color"];
            }

            return ops;
        }

        /// <summary>
        /// Reads one key of an item dictionary into an OperationItem. A null dictionary gives both
        /// parts null, a missing key gives numerator 0, "a;b" gives numerator a and denominator b,
        /// and a null value gives a null numerator.
        /// </summary>
        private static OperationItem floatConverter(Dictionary<string, object> dictionary, string value, bool ignoreValue)
        {
            float? rtnVal1 = null;
            float? rtnVal2 = null;

            if (dictionary != null)
            {
                if (!dictionary.ContainsKey(value))
                {
                    rtnVal1 = 0;
                }
                else
                {
                    // Only a string containing ';' is split into two parts.
                    if (dictionary[value] is string && ((string)dictionary[value]).Contains(";"))
                    {
                        var valuesRaw = ((string)dictionary[value]).Split(';');
                        // Anything other than exactly two parts, such as "1;2;3", falls back to
                        // numerator 0.
                        if (valuesRaw.Length != 2)
                        {
                            rtnVal1 = 0;
                        }
                        else
                        {
                            rtnVal1 = getFloatValue(valuesRaw[0]);
                            rtnVal2 = getFloatValue(valuesRaw[1]);
                        }
                    }
                    else
                    {
                        // Numbers and strings without ';' are converted as a single numerator.
                        if (dictionary[value] != null)
                        {
                            rtnVal1 = getFloatValue(dictionary[value]);
                        }
                    }
                }
            }

            return new OperationItem() { numerator = rtnVal1, denominator = rtnVal2, ignoreValue = ignoreValue };
        }

        /// <summary>
        /// Converts one stored value to a float. It accepts the "∞" text written for infinity by
        /// getCellFormatting.
        /// </summary>
        private static float getFloatValue(object value)
        {
            if (value.Equals("∞"))
            {
                return float.PositiveInfinity;
            }
            // Convert.ToSingle parses strings with the current culture.
            try
            {
                return Convert.ToSingle(value);
            }
            catch (System.FormatException)
            {
                // Unparseable text becomes NaN, which the AvgPercentage leaf step treats like
                // zero. Only FormatException is caught here.
                return float.NaN;
            }
        }

        /// <summary>
        /// Turns one JSON node into a SpreadsheetData node. A token with Type "Group" is read
        /// recursively as a group; any other token with a Data array is a leaf whose entries become
        /// dictionaries.
        /// </summary>
        private SpreadsheetData parseJson(JToken data)
        {
            SpreadsheetData result = new SpreadsheetData();
            // A node without Data becomes null, and that null is stored in its parent's list.
            if (data["Data"] == null)
            {
                return null;
            }
            else if (data["Type"] != null && (string)data["Type"] == "Group")
            {
                // A group without a Name gets an empty string.
                var dataTokened = ((JToken)data["Data"]).ToList();
                result.isGroup = true;
                result.Name = data["Name"] != null ? data["Name"].ToString() : "";
                result.Data = dataTokened.Select((item) =>
                {
                    SpreadsheetData parsedData = parseJson(item);
                    return parsedData;
                }).ToList();
            }
            else
            {
                // Each leaf entry becomes one column's dictionary, such as Value, IsPercentage or
                // Color, as read by the aggregation code.
                result.isGroup = false;
                result.Items = (((JToken)data["Data"]).ToList()).Select((item) =>
                {
                    return item.ToObject<Dictionary<string, object>>();
                }
                ).ToList();
            }

            return result;
        }

        /// <summary>
        /// Parses the JSON body into a single sheet, exports it in the requested format and wraps
        /// the stream as a file download.
        /// </summary>
        private HttpResult ExportJson(ExportCommon request, string requestData)
        {
            var value = JObject.Parse(requestData);
            // Grouping and subtotals are off unless the request turns them on.
            var groupData = request.GroupData ?? false;
            // Each Columns entry must have both Name and Aggregate; together they make the
            // (display name, aggregate name) pair.
            var columns = ((JToken)value["Columns"]).ToList();
            var datum = ((JToken)value["Data"]).ToList();

            List<Tuple<List<Tuple<string, string>>, List<SpreadsheetData>>> allRawColumnsAndData = new List<Tuple<List<Tuple<string, string>>, List<SpreadsheetData>>>();
            // Only one sheet is ever built from a request.
            allRawColumnsAndData.Add(new Tuple<List<Tuple<string, string>>, List<SpreadsheetData>>(
                        columns.Select(column => new Tuple<String, String>(((JToken)column["Name"]).ToString(), ((JToken)column["Aggregate"]).ToString())).ToList(),
                        datum.Select(item =>
                        {
                            SpreadsheetData parsedData = parseJson(item);
                            return parsedData;
                        }).ToList()
                    ));

            // "txt" is produced with the CSV settings but downloaded with a .txt extension.
            var fileExtension = request.Format == "txt" ? "csv" : request.Format;

            // The stream is owned by the HttpResult from here on.
            MemoryStream outputStream = SpreadsheetExport(allRawColumnsAndData, groupData, fileExtension, request.Culture, request.TextEncoding, request.Seperator, request.IncludeHeaderRow, request.Title, request.Subtitle);

            string extension;
            // Unknown or missing formats are named .xlsx, matching the XLSX default in
            // SpreadsheetExport.
            switch ((request.Format ?? "").ToLower().Trim())
            {
                case "csv":
                    extension = ".csv";
                    break;
                case "pdf":
                    extension = ".pdf";
                    break;
                case "txt":
                    extension = ".txt";
                    break;
                default:
                    extension = ".xlsx";
                    break;
            }

            // The MIME type comes from the extension, and the download is always named "export"
            // plus that extension.
            return new HttpResult(outputStream, MimeMapping.GetMimeMapping(extension))
            {
                Headers =
                {
                    { "Content-Disposition", $"attachment; filename=\"{HttpUtility.UrlPathEncode("export" + extension)}\"" }
                }
            };
        }

        /// <summary>
        /// Lists every encoding available on the server; each WebName is a value SpreadsheetExport
        /// accepts as textEncoding.
        /// </summary>
        public Task<object> Get(ExportTextEncodingsRequest request)
        {
            return Task.FromResult((object)Encoding.GetEncodings().Select((enc) => new { DisplayName = enc.DisplayName, Encoding = enc.GetEncoding().WebName }));
        }

        /// <summary>
        /// Lists every culture except those sharing the invariant culture's LCID; each LCID can be
        /// sent back as the numeric culture string that the export paths accept.
        /// </summary>
        public Task<object> Get(ExportCulturesRequest request)
        {
            return Task.FromResult((object)CultureInfo.GetCultures(CultureTypes.AllCultures).Where((cult) => cult.LCID != CultureInfo.InvariantCulture.LCID).Select((cult) => new { DisplayName = cult.Name, NativeName = cult.NativeName, LCID = cult.LCID }));
        }
    }
}
