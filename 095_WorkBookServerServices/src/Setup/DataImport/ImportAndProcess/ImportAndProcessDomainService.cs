/*
 * Serves the import screen in two parts: catalog queries that list the AdHocImport procedures with
 * their parameters and types, and RunImport, which executes one of them. RunImport checks the
 * procedure name and the SessionId cookie, then opens the context's own connection.
 * ReadFileToDatabase rebuilds the session's staging table from the uploaded bytes, and the
 * procedure is then called on that same connection. ConvertParameter turns the user's values into
 * typed SQL values, using the type names read from sys.parameters and sys.types. A real run
 * returns null, and a test run returns the procedure's result sets as XLSX bytes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using System.Xml;
using DevExpress.Spreadsheet;
using WorkBook.Server.Shared;

namespace WorkBook.Server.Services.Setup.DataImport
{
    /// <summary>
    /// The import-and-process screen (the client's ImportAndProcessDomainContext): the ad hoc import procedures (stored
    /// procedures named AdHocImport..., the prefix 036's AdHocImportService lists) with their parameters and types, read
    /// from SQL Server's catalog views, and an import run as 036's AdHocImportService runs it: the file read into the login
    /// session's staging table (tmp + session id), the procedure called with the session, the test mode and the user's
    /// parameters converted to their declared types; in test mode its result sets come back as a workbook (XLSX).
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class ImportAndProcessDomainService : WorkBookDomainService<ImportAndProcessDataClassesDataContext>
    {
        /// <summary>
        /// Both the listing query and RunImport filter on this prefix, so it decides which
        /// procedures the screen can see and start.
        /// </summary>
        private const string ImportProcedurePrefix = "AdHocImport";

        public IQueryable<DatabaseObject> GetImportStoredProcedures()
        {
            // These load options make each procedure arrive with its parameters, and each
            // parameter with its type, so the client gets the whole tree in one result. LINQ to
            // SQL accepts LoadOptions only before the context has run a query.
            var options = new DataLoadOptions();
            options.LoadWith<DatabaseObject>(o => o.DatabaseObjectParameters);
            options.LoadWith<DatabaseObjectParameter>(p => p.DatabaseObjectType);
            this.DataContext.LoadOptions = options;
            // In sys.objects, type "P" selects SQL stored procedures. StartsWith is translated to
            // a LIKE prefix match, and the list is sorted by name.
            return this.DataContext.DatabaseObjects
                .Where(o => o.type == "P" && o.name.StartsWith(ImportProcedurePrefix))
                .OrderBy(o => o.name);
        }

        public IQueryable<DatabaseObjectType> GetDatabaseTypes()
        {
            // Returns every row of sys.types, user-defined types included, so the client can
            // resolve any parameter's user_type_id.
            return this.DataContext.DatabaseObjectTypes;
        }

        public IQueryable<DatabaseObjectParameter> GetParametersForStoredProcedure(string procedureName)
        {
            // This query matches only the object type and the exact name, not the AdHocImport
            // prefix. parameter_id gives the declaration order, and the first declared parameter
            // is 1.
            return from p in this.DataContext.DatabaseObjectParameters
                   join o in this.DataContext.DatabaseObjects on p.object_id equals o.object_id
                   where o.type == "P" && o.name == procedureName
                   orderby p.parameter_id
                   select p;
        }

        [Invoke]
        public byte[] RunImport(string importProcedure, bool test, string fileName, Dictionary<string, string> spParameters, byte[] data)
        {
            // The query requires both the exact name and the prefix, so a name sent by the client
            // can only start an AdHocImport procedure. SingleOrDefault throws if more than one row
            // matches.
            var procedure = this.DataContext.DatabaseObjects.SingleOrDefault(o => o.type == "P" && o.name == importProcedure && o.name.StartsWith(ImportProcedurePrefix));
            if (procedure == null)
            {
                throw new ArgumentException("A AdHocImport with the name: " + importProcedure + " does not exist", "importProcedure");
            }

            // The caller's login session, as the sign-in keeps it in the SessionId cookie (the server version check reads
            // it the same way).
            int sessionId;
            var cookie = HttpContext.Current != null ? HttpContext.Current.Request.Cookies["SessionId"] : null;
            if (cookie == null || !int.TryParse(cookie.Value, out sessionId))
            {
                throw new InvalidOperationException("The import needs the caller's login session.");
            }

            // The staging table and the procedure call both use the context's own connection. It
            // is opened here only when it is closed, so that both steps run on one connection.
            var connection = (SqlConnection)this.DataContext.Connection;
            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
            }

            // For session 42 the file is staged in dbo.tmp42, and 42 is also passed as
            // @LoginSessionId, because both come from the same cookie value.
            var tableName = "tmp" + sessionId;
            ReadFileToDatabase(connection, fileName, data, tableName);

            // Maps each parameter name to its declared type name, for example "@Amount" to
            // "decimal". Lookups ignore case, and ToDictionary throws if two names are equal under
            // that comparison.
            var types = this.DataContext.DatabaseObjectParameters.Where(p => p.object_id == procedure.object_id)
                .Select(p => new { p.name, TypeName = p.DatabaseObjectType.name })
                .ToList()
                .ToDictionary(p => p.name, p => p.TypeName, StringComparer.OrdinalIgnoreCase);

            using (var command = connection.CreateCommand())
            {
                // Imports can run for a long time: one hour.
                command.CommandTimeout = 3600;
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = importProcedure;
                // @LoginSessionId is passed on every call, so every import procedure must declare
                // it, or SQL Server rejects the call.
                command.Parameters.AddWithValue("@LoginSessionId", sessionId);
                // @TestMode is sent only when the procedure declares it. Otherwise the test flag
                // still decides below whether the results are read back, but the procedure cannot
                // tell which mode it is in.
                if (types.ContainsKey("@TestMode"))
                {
                    command.Parameters.AddWithValue("@TestMode", test);
                }
                // A null dictionary counts as no user parameters.
                foreach (var item in spParameters ?? new Dictionary<string, string>())
                {
                    // Keys may arrive with or without the @: "Region" and "@Region" both become
                    // "@Region". A leading run of several @ signs is collapsed to one.
                    var name = "@" + item.Key.TrimStart('@');
                    string typeName;
                    // A key that names no declared parameter leaves typeName null, and
                    // ConvertParameter then stops the run as an unsupported type before the
                    // procedure executes.
                    types.TryGetValue(name, out typeName);
                    command.Parameters.AddWithValue(name, ConvertParameter(item.Key, item.Value, typeName));
                }

                // A real run discards any result sets the procedure returns, and the client
                // receives null.
                if (!test)
                {
                    command.ExecuteNonQuery();
                    return null;
                }

                // Every result set of the test run, one below the other (a blank row between), a header row each.
                using (var workbook = new Workbook())
                using (var reader = command.ExecuteReader())
                {
                    var sheet = workbook.Worksheets[0];
                    // With two result sets of 2 and 3 rows, the first fills zero-based rows 0–2
                    // (header in row 0), row 3 stays blank, and the second fills rows 4–7.
                    var row = 0;
                    // Because this is a do-while loop, the first result set is always written, so
                    // a result set with no rows still leaves its header row.
                    do
                    {
                        for (var i = 0; i < reader.FieldCount; i++)
                        {
                            sheet[row, i].Value = reader.GetName(i);
                        }
                        row++;
                        while (reader.Read())
                        {
                            for (var i = 0; i < reader.FieldCount; i++)
                            {
                                // DBNull is passed on as null, so the cell stays empty instead of
                                // receiving a DBNull object.
                                sheet[row, i].Value = CellValue.FromObject(reader.IsDBNull(i) ? null : reader.GetValue(i));
                            }
                            row++;
                        }
                        row++;
                    }
                    while (reader.NextResult());

                    using (var stream = new MemoryStream())
                    {
                        // The whole workbook is serialized in the OpenXml (XLSX) format, and those
                        // bytes are what the client receives.
                        workbook.SaveDocument(stream, DocumentFormat.OpenXml);
                        return stream.ToArray();
                    }
                }
            }
        }

        // A user's value converted to the parameter's declared SQL type, as 036's import converts it.
        private static object ConvertParameter(string key, string value, string typeName)
        {
            // The type name is compared in lower case. A null name becomes an empty string and
            // falls through to default.
            switch ((typeName ?? string.Empty).ToLowerInvariant())
            {
                case "text":
                case "ntext":
                case "nvarchar":
                case "varchar":
                    // Text types are passed through unchanged, an empty string included.
                    return value;
                case "bit":
                    bool boolValue;
                    // bool.TryParse accepts "true" or "false" in any letter case, but not "1" or
                    // "0".
                    if (!bool.TryParse(value, out boolValue)) throw ParseError(key, "bool");
                    return boolValue;
                case "int":
                case "bigint":
                case "smallint":
                case "tinyint":
                    long intValue;
                    // All four integer types are parsed as long, so a value is not checked against
                    // the narrower column here. Parsing uses the invariant culture with
                    // NumberStyles.Integer: " -12 " gives -12, while "1,000" fails.
                    if (!long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out intValue)) throw ParseError(key, "int");
                    return intValue;
                case "decimal":
                case "numeric":
                case "money":
                case "smallmoney":
                case "float":
                    decimal decimalValue;
                    // Only a sign and "." as the decimal point are allowed: "-3.5" gives -3.5m,
                    // while "1,5" and "1e3" fail. float parameters also go through decimal.
                    if (!decimal.TryParse(value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimalValue)) throw ParseError(key, "decimal");
                    return decimalValue;
                case "datetime":
                case "datetime2":
                case "date":
                    DateTime dateTimeValue;
                    // Dates are parsed with the invariant culture's rules, so a month-first or
                    // ISO-style text parses and a day-first one may not.
                    if (!DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTimeValue)) throw ParseError(key, "DateTime");
                    return dateTimeValue;
                default:
                    // Any other declared type ends the run before the procedure is called.
                    throw new InvalidOperationException("Unsupported parameter type");
            }
        }

        private static Exception ParseError(string key, string type)
        {
            // The message quotes the key as the user sent it, with or without its @.
            return new WorkBookError("The selected value for parameter " + key + " could not be converted to type " + type);
        }

        // The file read into the staging table (made anew): an XML file as one XML value (DATA), a spreadsheet or delimited
        // text file as a table of its columns (headers in the first row) with a row number TmpImportRowId.
        private static void ReadFileToDatabase(SqlConnection connection, string fileName, byte[] data, string tableName)
        {
            // The table name is written into the SQL text because DDL cannot take it as a
            // parameter. It is always "tmp" followed by a parsed integer.
            var table = "[dbo].[" + tableName + "]";
            // An earlier import in the same session leaves its table behind, so it is dropped
            // first to keep CREATE TABLE from failing. OBJECT_ID accepts the bracketed name, and
            // 'U' limits the check to user tables.
            using (var drop = new SqlCommand("IF (OBJECT_ID(@name, 'U') IS NOT NULL) DROP TABLE " + table, connection))
            {
                drop.Parameters.AddWithValue("@name", table);
                drop.ExecuteNonQuery();
            }

            // The format is chosen from the file name's extension, ignoring case. A name without
            // an extension gives an empty string and ends in the format error below.
            var extension = (Path.GetExtension(fileName) ?? string.Empty).ToLowerInvariant();
            if (extension == ".xml")
            {
                var doc = new XmlDocument();
                using (var stream = new MemoryStream(data))
                {
                    // Malformed XML throws here, after the old table is dropped but before the new
                    // one is created.
                    doc.Load(stream);
                }
                // The declaration goes without its encoding: the XML is sent as a Unicode string.
                if (doc.FirstChild is XmlDeclaration)
                {
                    doc.ReplaceChild(doc.CreateXmlDeclaration("1.0", null, null), doc.FirstChild);
                }
                Execute(connection, "CREATE TABLE " + table + " (DATA XML NOT NULL)");
                using (var insert = new SqlCommand("INSERT INTO " + table + " VALUES (@data)", connection))
                {
                    // The whole document goes in as a single row of the DATA column.
                    insert.Parameters.AddWithValue("@data", doc.InnerXml);
                    insert.ExecuteNonQuery();
                }
                return;
            }

            DocumentFormat format;
            switch (extension)
            {
                case ".csv": format = DocumentFormat.Csv; break;
                case ".xls": format = DocumentFormat.Xls; break;
                case ".xlsx": format = DocumentFormat.OpenXml; break;
                case ".txt":
                case ".text": format = DocumentFormat.Text; break;
                default: throw new WorkBookError("Invalid format, please make sure the filename ends with .csv, .xml, .xls, .xlsx, .txt or .text");
            }

            using (var workbook = new Workbook())
            using (var stream = new MemoryStream(data))
            {
                // Only the first worksheet is read.
                workbook.LoadDocument(stream, format);
                var worksheet = workbook.Worksheets[0];
                var dataRange = worksheet.GetDataRange();
                // The range starts at the first cell rather than at the data range's corner, so
                // leading empty rows and columns are kept and the sheet's first row is always
                // taken as the header row.
                var range = worksheet.Range.FromLTRB(0, 0, dataRange.RightColumnIndex, dataRange.BottomRowIndex);
                // SQL Server allows 1024 columns in a table, and TmpImportRowId adds one more. A
                // file with 1023 columns makes a 1024-column table, and 1024 file columns are
                // refused.
                if (range.ColumnCount >= 1024)
                {
                    throw new WorkBookError("The number of columns is equal to or has exceeded the 1024 limit. Please remove extra columns to proceed.");
                }

                // The true argument makes the first row supply the column names and the rows below
                // become the data rows.
                using (var dataTable = worksheet.CreateDataTable(range, true))
                {
                    worksheet.CreateDataTableExporter(range, dataTable, true).Export();
                    dataTable.Columns.Add(new DataColumn("TmpImportRowId", typeof(int)) { AllowDBNull = false });
                    for (var i = 0; i < dataTable.Rows.Count; i++)
                    {
                        // Data rows are numbered from 1 in sheet order, so the row just under the
                        // header gets 1.
                        dataTable.Rows[i]["TmpImportRowId"] = i + 1;
                    }

                    // Column names are bracket-quoted with any ] doubled, so "A]B" becomes [A]]B].
                    // Each column's SQL type comes from SqlType.
                    var columns = dataTable.Columns.Cast<DataColumn>().Select(c => "[" + c.ColumnName.Replace("]", "]]") + "] " + SqlType(c.DataType));
                    Execute(connection, "CREATE TABLE " + table + " (" + string.Join(", ", columns) + ")");
                    using (var bulkCopy = new SqlBulkCopy(connection) { DestinationTableName = table })
                    {
                        foreach (DataColumn column in dataTable.Columns)
                        {
                            // Columns are mapped by name, so the bulk copy does not depend on the
                            // table's column order.
                            bulkCopy.ColumnMappings.Add(column.ColumnName, column.ColumnName);
                        }
                        bulkCopy.WriteToServer(dataTable);
                    }
                }
            }
        }

        private static string SqlType(Type type)
        {
            // Only these four .NET types get their own SQL type, and anything else, such as string
            // or decimal, becomes nvarchar(max). int columns, TmpImportRowId among them, are
            // created NOT NULL.
            if (type == typeof(double)) return "float";
            if (type == typeof(bool)) return "bit";
            if (type == typeof(DateTime)) return "datetime";
            if (type == typeof(int)) return "int NOT NULL";
            return "nvarchar(max)";
        }

        private static void Execute(SqlConnection connection, string sql)
        {
            // The SQL text carries no parameters and runs on the connection the caller has already
            // opened.
            using (var command = new SqlCommand(sql, connection))
            {
                command.ExecuteNonQuery();
            }
        }
    }
}
