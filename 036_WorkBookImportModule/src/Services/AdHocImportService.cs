/*
 * Imports files held in document storage into a per-session SQL Server table, then either returns
 * that table's rows or runs a named stored procedure over it. Each import entry point calls
 * ReadFileToDatabase. That method downloads the file, drops any earlier table named "tmp" plus the
 * session id and builds it again: raw text and XML become a single DATA row, while csv, txt, xls
 * and xlsx go through a workbook, a DataTable and a bulk copy. Import procedures are found in
 * sys.objects by a name prefix chosen through ImportPrefixes, and their parameters are read from
 * sys.parameters so client strings can be converted to the declared SQL types. The table name
 * depends only on the session id, so a new import in the same session replaces the previous table,
 * and the procedure receives that session id as @LoginSessionId.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml;
using DevExpress.Office.Utils;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraSpreadsheet.Import;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using WorkBook.Import.Module.Helpers;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core.SQLServer;
using WorkBook.Shared.ServiceModel.DTO.Integration.ImportExport;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.Integration.ImportExport;

namespace WorkBook.Import.Module.Services
{
    /// <summary>
    /// Every endpoint here needs an authenticated session whose user has the Employee role, and the
    /// session id from that session names the working table.
    /// </summary>
    [Authenticate, RequiredRole("Employee")]
    public class AdHocImportService : WorkBookService
    {
        /// <summary>
        /// Maps a request's PrefixType to a stored-procedure name prefix. A new dictionary is built
        /// on every read, and a PrefixType other than 1, 2 or 3 makes the indexer throw
        /// KeyNotFoundException wherever it is used.
        /// </summary>
        private Dictionary<int, string> ImportPrefixes
        {
            get
            {
                return new Dictionary<int, string>
                {
                    {1, "AdHocImport"},
                    {2, "CreditorInvoiceLineImport"},
                    {3, "CreditorInvoiceImport"}
                };
            }
        }
        
        /// <summary>
        /// Lists the import procedures for a prefix type together with their parameters. It runs
        /// one SysType query and one procedure query, then one parameter query per procedure, so
        /// round trips grow with the number of procedures found.
        /// </summary>
        public async Task<List<AdHocImport>> Get(AdHocImportsRequest request)
        {
            // Maps user_type_id to the SQL type name, so each parameter's type can be reported by
            // name, for example "int" or "nvarchar".
            var sqlTypesMappings = await Db.DictionaryAsync<int, string>(Db.From<SysType>().Select(x => new { user_type_id = x.user_type_id, name = x.name }));
            var result = new List<AdHocImport>();
            
            // A null PrefixType gives the AdHocImport prefix both here and in the name stripping
            // below, because both fall back to key 1.
            var importObjects = await Db.SelectAsync(GetAdHocImports(request.PrefixType));

            // LoginSessionId is left out of each parameter list because the import Post fills it
            // from the session, not from the client.
            foreach (var importObject in importObjects)
            {
                // Read parameters from database
                var parameters = await Db.SelectAsync(Db.From<SysParameter>()
                                              .Where(x => x.object_id == importObject.object_id)
                                              .Where(x => x.name != "LoginSessionId"));

                // The prefix is used as a regex pattern and every match is removed, so
                // "AdHocImportSales" becomes "Sales". Parameter names lose their leading '@' so
                // they match the keys clients send back in DoAdHocImportRequest.Parameters.
                result.Add(new AdHocImport
                           {
                               Name = new Regex(ImportPrefixes[request.PrefixType.GetValueOrDefault(1)]).Replace(importObject.name, ""),
                               Parameters = parameters.ToDictionary(x => x.name.TrimStart('@'), x => sqlTypesMappings[x.user_type_id])
                           });
            }

            return result;
        }

        /// <summary>
        /// Loads the file into the session table with csv and txt columns forced to text, then
        /// returns its rows as column-to-value dictionaries so a client can preview the content.
        /// </summary>
        public async Task<object> Post(DoJournalImportRequest request)
        {
            if (request.Name == null)
            {
                throw new ArgumentNullException("Name", "Name is required");
            }
            if (request.FileName == null)
            {
                throw new ArgumentNullException("FileName", "File name is required");
            }
            if (request.StorageProviderId <= 0)
            {
                throw new ArgumentOutOfRangeException("StorageProviderId", request.StorageProviderId, "Storage provider id must be larger then 0");
            }

            // The table name comes from the session id alone, so this call replaces any table left
            // by an earlier import in the same session.
            var tableName = "tmp" + this.UserSession.SessionId;

            // forceTextColumn is true here, so csv and txt values stay as text instead of being
            // inferred as numbers or dates.
            await ReadFileToDatabase(request.ConvertTo<ImportBaseRequest>(), tableName, true);

            // The row count is checked before the rows are read into memory.
            var rowCount = await Db.SqlScalarAsync<int>("SELECT COUNT(*) FROM " + tableName);

            // Previews are capped at 20000 rows. A table of 20001 rows or more throws
            // TableIsTooLarge, with the count as the message argument.
            if (rowCount > 20000)
            {
                throw MessageException(MessageEnum.TableIsTooLarge, rowCount.ToString());
            }

            // The dynamic rows are treated below as string-to-object dictionaries.
            var data = await Db.SqlListAsync<dynamic>("SELECT * FROM " + tableName);

            // Column names are read from sys.columns for the session table, including
            // TmpImportRowId when the spreadsheet path added it; only these names are copied out
            // of each row.
            var columns = await Db.SelectAsync<string>("SELECT name FROM sys.columns WHERE OBJECT_ID = OBJECT_ID(@TableName, 'U')",new {TableName = tableName});

            var result = new List<Dictionary<string, object>>();

            foreach (var item in data)
            {
                var itemDict = new Dictionary<string, object>();

                var actualDict = item as IDictionary<String, Object>;

                for (var i = 0; i < columns.Count; i++)
                {
                    // TryGetValue skips, without throwing, any column name the row object does not
                    // carry.
                    if (actualDict.TryGetValue(columns[i], out var itemDictValue))
                    {
                        itemDict.Add(columns[i], itemDictValue);
                    }
                }

                result.Add(itemDict);
            }
                
            // The serializer keeps null values, including those inside dictionaries, so empty
            // cells still appear as keys with null values.
            return new HttpResult(result)
            {
                ResultScope = () => JsConfig.With(includeNullValues: true, includeNullValuesInDictionaries: true)
            };
        }
        
        /// <summary>
        /// Runs a named import procedure against the session table. The file is loaded first, then
        /// each client parameter is converted to the type declared on the procedure. With a
        /// TestMode parameter of true, the procedure's result sets are returned; otherwise the
        /// procedure runs without results and null is returned.
        /// </summary>
        public async Task<object> Post(DoAdHocImportRequest request)
        {
            if (request.Name == null)
            {
                throw new ArgumentNullException("Name", "Name is required");
            }
            if (request.FileName == null)
            {
                throw new ArgumentNullException("FileName", "File name is required");
            }
            if (request.StorageProviderId <= 0)
            {
                throw new ArgumentOutOfRangeException("StorageProviderId", request.StorageProviderId, "Storage provider id must be larger then 0");
            }

            // The full procedure name is prefix plus name. For example, PrefixType 2 with Name
            // "Lines" gives "CreditorInvoiceLineImportLines", and a null PrefixType uses prefix 1.
            var importProcedure = ImportPrefixes[request.PrefixType.GetValueOrDefault(1)] + $"{request.Name}";
            // Existence is checked for every prefix type except ChartOfAccounts, whose procedure
            // runs without a lookup through GetAdHocImports. A null PrefixType is compared as 0
            // here.
            if (request.PrefixType.GetValueOrDefault() != (int)(AdHocImportType.ChartOfAccounts))
            {
                if (!(await Db.ExistsAsync(GetAdHocImports(request.PrefixType).Where(x => x.name == importProcedure))))
                {
                    throw new ArgumentException($"A AdHocImport with the name: {request.Name} does not exist", nameof(request.Name));
                }
            }

            // This is the same table name the preview endpoint uses, so a preview followed by an
            // import in one session rewrites the same table.
            var tableName = $"tmp{this.UserSession.SessionId}";
            // The file is loaded before the command is built, so the table exists when the
            // procedure runs. forceTextColumn stays false here, so spreadsheet column types are
            // inferred.
            await ReadFileToDatabase(request, tableName);

            var sqlTypesMappings = await Db.DictionaryAsync<int, string>(Db.From<SysType>().Select(x => new { user_type_id = x.user_type_id, name = x.name }));
            
            using var dbCommand = Db.CreateCommand();
            try
            {
                dbCommand.CommandTimeout = 3600; // 1 hour timeout
                dbCommand.CommandType = CommandType.StoredProcedure;
                dbCommand.CommandText = importProcedure;

                var dbParameterSession = dbCommand.CreateParameter();

                // The session id is always sent as @LoginSessionId, which is why the listing Get
                // hides that parameter from clients.
                dbParameterSession.ParameterName = "@LoginSessionId";
                dbParameterSession.Value = UserSession.SessionId;
                dbCommand.Parameters.Add(dbParameterSession);

                // TestMode stays off unless the client sends a TestMode value that parses as true.
                var testModeValue = false;

                if (request.Parameters != null && request.Parameters.Count > 0)
                {
                    foreach (var item in request.Parameters)
                    {
                        // The key is compared case-insensitively, and a value such as "yes" fails
                        // bool.TryParse and throws. The TestMode entry is then still added to the
                        // command like any other parameter, so its type is looked up against the
                        // procedure's own @TestMode declaration.
                        if (item.Key.Equals("TestMode", StringComparison.OrdinalIgnoreCase) && !bool.TryParse(item.Value, out testModeValue))
                        {
                            parseError(item.Key, "bool");
                        }

                        var dbParameter = dbCommand.CreateParameter();

                        // The name is used as sent, without the '@' that sys.parameters stores;
                        // the type lookup below adds the '@' back for matching.
                        dbParameter.ParameterName = item.Key;

                        // Need to convert parameter values of user supplied values... so they can be executed as SqlCommand parameters
                        var sysParType = await Db.ScalarAsync<int>(
                            Db.From<SysParameter>()
                              .Join<SysObject>((x,y) => x.object_id == y.object_id && y.type == "P" && y.name == importProcedure)
                              .Where(x => x.name == "@" + item.Key)
                              .Select(x => x.user_type_id));


                        // The declared type name decides how the string is converted. A type not
                        // listed, such as uniqueidentifier, throws InvalidOperationException.
                        switch (sqlTypesMappings[sysParType])
                        {
                            case "text":
                            case "ntext":
                            case "nvarchar":
                            case "varchar":
                                dbParameter.Value = item.Value;
                                break;

                            // bool.TryParse accepts "true" or "false" in any letter case but not
                            // "1" or "0". parseError always throws, so the assignment below runs
                            // only after a successful parse.
                            case "bit":
                                if (!bool.TryParse(item.Value, out var boolValue))
                                {
                                    parseError(item.Key, "bool");
                                }

                                dbParameter.Value = boolValue;
                                break;

                            case "int":
                            case "bigint":
                            case "smallint":
                            case "tinyint":
                                // NumberStyles.Integer accepts an optional sign but no separators or
                                // decimals, e.g. "-5" is accepted while "1,000" is rejected.
                                if (!long.TryParse(item.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out var intValue))
                                {
                                    parseError(item.Key, "int");
                                }

                                // All four integer types receive a long value here.
                                dbParameter.Value = intValue;
                                break;

                            // float is also parsed as decimal, and AllowExponent is not set, so a
                            // value such as "1E3" is rejected.
                            case "decimal":
                            case "numeric":
                            case "money":
                            case "smallmoney":
                            case "float":
                                // A sign and a decimal point are allowed but no separators, e.g.
                                // "-12.5" is accepted while "1,000" is rejected.
                                if (!decimal.TryParse(item.Value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out var decimalValue))
                                {
                                    parseError(item.Key, "decimal");
                                }

                                dbParameter.Value = decimalValue;
                                break;

                            // Parsing uses the invariant culture, so month-first and ISO-style
                            // text are read the same way whatever the server culture is.
                            case "datetime":
                            case "datetime2":
                            case "date":
                                if (!DateTime.TryParse(item.Value, CultureInfo.InvariantCulture, DateTimeStyles.None, out var dateTimeValue))
                                {
                                    parseError(item.Key, "DateTime");
                                }

                                dbParameter.Value = dateTimeValue;
                                break;

                            default:
                                throw new InvalidOperationException("Unsupported parameter type");
                        }

                        dbCommand.Parameters.Add(dbParameter);
                    }
                }

                // In test mode the procedure is read through a synchronous data reader. Each
                // result set becomes a list of row dictionaries, and the sets are returned in the
                // order the procedure produced them.
                if (testModeValue)
                {
                    var result = new List<dynamic>();

                    using (var dataReader = dbCommand.ExecuteReader())
                    {
                        // do/while reads the first result set before calling NextResult, so a
                        // procedure with a single result set yields one list, which is empty when
                        // it returned no rows.
                        do
                        {
                            var recordSet = new List<Dictionary<string, object>>();

                            while (dataReader.Read())
                            {
                                var resultDict = new Dictionary<string, object>();
                                for (var i = 0; i < dataReader.FieldCount; i++)
                                {
                                    string key = dataReader.GetName(i);
                                    // A duplicate column name gets its 1-based ordinal while the
                                    // first occurrence keeps its name. For example, a second
                                    // "Amount" at index 2 becomes "3 - Amount", and a second
                                    // unnamed column at index 1 becomes "2".
                                    if (resultDict.ContainsKey(key))
                                    {
                                        if (string.IsNullOrEmpty(key))
                                        {
                                            key = (1 + i).ToString();
                                        }
                                        else
                                        {
                                            key = (1 + i).ToString() + " - " + dataReader.GetName(i);
                                        }
                                    }
                                    // DBNull becomes null so it serializes as JSON null.
                                    resultDict.Add(key, dataReader.IsDBNull(i) ? null : dataReader.GetValue(i));
                                }
                                recordSet.Add(resultDict);
                            }

                            result.Add(recordSet);
                        }
                        while (dataReader.NextResult());
                    }
                    return new HttpResult(result)
                    {
                        ResultScope = () => JsConfig.With(includeNullValues: true, includeNullValuesInDictionaries: true)
                    };
                }

                // Outside test mode the procedure's output is discarded and the method returns
                // null.
                await dbCommand.ExecuteNonQueryAsync();
            }
            catch (SqlException sqlEx)
            {
                var serverMessage = sqlEx.ParseServerMessage();

                // A parsed server message with a key other than -1 is rethrown unchanged as the
                // original SqlException. Otherwise the error is wrapped together with the full SQL
                // error text.
                if (serverMessage.Key != -1)
                {
                    throw;
                }

                throw new WorkBookMessageException($"An error occured during execution.{Environment.NewLine}{sqlEx.SqlExceptionToString()}");
            }
            
            return null;
        }

        /// <summary>
        /// Downloads the file named by the request and writes its content into a newly created
        /// table. In raw mode, text produces one row in an NVARCHAR(MAX) DATA column, and XML
        /// produces one row in an XML DATA column. Spreadsheet formats produce one column per data
        /// column plus TmpImportRowId, and any cells above the data become extended properties.
        /// </summary>
        private async Task ReadFileToDatabase(ImportBaseRequest request, string tableName, bool forceTextColumn = false)
        {
            var dialect = OrmLiteConfig.GetDialectProvider(Db);
            
            using (var fileStream = new MemoryStream())
            {
                // The stored path is split so the directory and the file name are passed
                // separately; for example, "in/sheet.xlsx" gives directory "in" and file name
                // "sheet.xlsx". Id selects the storage provider.
                using (var fileDownloadResult = await ResolveAsync<HttpResult>(new DocumentsFileRequest
                {
                    FileName = Path.GetFileName(request.FileName),
                    DirectoryPath = Path.GetDirectoryName(request.FileName),
                    Id = request.StorageProviderId
                }))
                {
                    await fileDownloadResult.ResponseStream.CopyToAsync(fileStream);
                }
                
                // CopyToAsync leaves the position at the end, so the stream is rewound before any
                // parser reads it.
                fileStream.Seek(0, SeekOrigin.Begin);

                // drop previous table
                await Db.Exec(async command =>
                { 
                    // OBJECT_ID with type 'U' matches only a user table, so the drop is skipped
                    // when no earlier table exists.
                    command.CommandText = $@"IF (OBJECT_ID('{dialect.GetQuotedTableName(tableName)}', 'U') IS NOT NULL)
                                                DROP TABLE {dialect.GetQuotedTableName(tableName)}";
                    
                    await command.ExecuteNonQueryAsync();
                });
                    
                // Raw mode affects only .txt and .text files. Other extensions with RawMode set
                // continue to the XML or spreadsheet handling below.
                if (request.RawMode == true)
                {
                    if (request.FileName.EndsWithIgnoreCase(".txt") || request.FileName.EndsWithIgnoreCase(".text"))
                    {   
                        await Db.Exec(async command =>
                        { 
                            command.CommandText = $@"CREATE TABLE {dialect.GetQuotedTableName(tableName)} (DATA NVARCHAR(MAX) NOT NULL)";
                        
                            await command.ExecuteNonQueryAsync();
                        });
                        
                        // The whole file is decoded at once with the encoding named in the
                        // request, falling back to UTF-8 when DXEncoding returns null for that
                        // name.
                        var textData = (DXEncoding.GetEncoding(request.Encoding) ?? Encoding.UTF8).GetString(fileStream.ToArray());

                        await Db.Exec(async command =>
                        { 
                            command.CommandText = $@"INSERT INTO {tableName} VALUES (@data)";
                            
                            // Size -1 sends the string as NVARCHAR(MAX), so text longer than 4000
                            // characters is not cut off by a sized parameter.
                            command.AddParam("data", textData, ParameterDirection.Input, DbType.String, null, null, -1);

                            await command.ExecuteNonQueryAsync();
                        });

                        return;
                    }
                }

                if (request.FileName.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
                {
                    var doc = new XmlDocument();
                    doc.Load(fileStream);

                    // The declaration is replaced by one with only version 1.0, dropping any
                    // encoding attribute. The XML is sent as a Unicode string, and SQL Server's
                    // xml conversion can reject a declared encoding that does not match it.
                    if (doc.FirstChild is XmlDeclaration)
                    {
                        doc.ReplaceChild(doc.CreateXmlDeclaration("1.0", null, null), doc.FirstChild);
                    }
                    
                    await Db.Exec(async command =>
                    { 
                        command.CommandText = $@"CREATE TABLE {dialect.GetQuotedTableName(tableName)} (DATA XML NOT NULL)";
                        
                        await command.ExecuteNonQueryAsync();
                    });
                    
                    await Db.Exec(async command =>
                    { 
                        command.CommandText = $@"INSERT INTO {tableName} VALUES (@data)";
                        // InnerXml serializes the whole document, including the rewritten
                        // declaration, as one string.
                        command.AddParam("data", doc.InnerXml);
                        await command.ExecuteNonQueryAsync();
                    });

                    return;
                }
                else
                {
                    using var workbook = new Workbook();

                    workbook.Options.Set(request);

                    DocumentFormat docType;
                    // The extension is lowercased before the switch, so ".CSV" and ".csv" are
                    // handled alike.
                    switch (Path.GetExtension(request.FileName.ToLower()))
                    {
                        case ".csv":
                            // Force all columns to be text
                            if (forceTextColumn)
                            {
                                // Only the first 50 columns are forced to text; columns from index
                                // 50 onward keep the types the importer infers.
                                for (var i = 0; i < 50; i++)
                                {
                                    workbook.Options.Import.Csv.ColumnTypes[i] = ColumnDataType.Text;
                                }
                            }
                            docType = DocumentFormat.Csv;
                            break;
                        case ".xls":
                            docType = DocumentFormat.Xls;
                            break;
                        case ".xlsx":
                            docType = DocumentFormat.OpenXml;
                            break;
                        case ".txt":
                        case ".text":
                            // Force all columns to be text
                            if (forceTextColumn)
                            {
                                for (var i = 0; i < 50; i++)
                                {
                                    workbook.Options.Import.Txt.ColumnTypes[i] = ColumnDataType.Text;
                                }
                            }
                            docType = DocumentFormat.Text;
                            break;
                        default:
                            throw new WorkBookMessageException("Invalid format, please make sure the filename ends with .csv, .xml, .xls, .xlsx, .txt or .text");
                    }


   
                    // The column type overrides set above are already in place when the document
                    // is parsed here.
                    workbook.LoadDocument(fileStream, docType);
                    
                    // With no sheet name the first worksheet is used; otherwise the sheet is
                    // looked up by its name.
                    var worksheet = string.IsNullOrWhiteSpace(request.SheetName) ? workbook.Worksheets.FirstOrDefault() : workbook.Worksheets[request.SheetName];

                    // Determine dimensions of our data
                    var exportRange = worksheet.GetDataRange();
                    // Looks for a fully filled row under leading title lines. Among the first
                    // min(20, BottomRowIndex) rows, the first whose non-empty cell count equals
                    // the data range width becomes the top. For example, a five-column range with
                    // two single-cell title rows and a full row at index 2 starts at row 2. If no
                    // row qualifies, the range is left as found.
                    if (request.GoogleBingImport == true)
                    {
                        var minRowCountForDataStart = Math.Min(20, exportRange.BottomRowIndex);
                        for (var i = 0; i < minRowCountForDataStart; i++) // We allow for max 20 rows of empty space
                        {
                            var nonEmptyCellCount = worksheet.Rows[i].Count(x => !x.Value.IsEmpty);

                            // If our datarow has no empty values, we assume it to be the start
                            if (nonEmptyCellCount == exportRange.ColumnCount)
                            {
                                exportRange = worksheet.Range.FromLTRB(exportRange.LeftColumnIndex, i, exportRange.RightColumnIndex, exportRange.BottomRowIndex);
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Otherwise the range is widened to start at the first row and column, so
                        // leading empty rows and columns become part of the table.
                        exportRange = worksheet.Range.FromLTRB(0, 0, exportRange.RightColumnIndex, exportRange.BottomRowIndex);
                    }

                    // A range 1024 or more columns wide is rejected before column types are worked
                    // out.
                    if (exportRange.ColumnCount >= 1024)
                    {
                        throw new WorkBookMessageException("The number of columns is equal to or has exceeded the 1024 limit. Please remove extra columns to proceed.");
                    }
                    
                    // Determine column datatypes
                    worksheet.CorrectColumnTypes(exportRange, request.HasHeaders ?? true, forceTextColumn);
                    
                    
                    // Get datatable
                    using (var dataTable = worksheet.CreateDataTable(exportRange, request.HasHeaders ?? true))
                    {
                        // Conversion failures are collected instead of thrown, so several can be
                        // reported together after the export.
                        var conversionErrors = new List<string>();
                        var dataTableExporter = worksheet.CreateDataTableExporter(exportRange, dataTable, request.HasHeaders ?? true);

                        // Runs for each cell whose value cannot be stored in the column's type.
                        // The text placeholders " --" and " - " become null, and text in an int,
                        // double, long or float column is parsed again with the current culture. A
                        // cell still unresolved after that is recorded as an error message.
                        dataTableExporter.CellValueConversionError += (ss, ee) =>
                        {
                            if (ee.CellValue.IsText)
                            {
                                var type = ee.DataColumn.DataType;
                            
                                if (" --".Equals(ee.CellValue.TextValue))
                                {
                                    ee.DataTableValue = null;
                                    return;
                                }

                                if (" - ".Equals(ee.CellValue.TextValue))
                                {
                                    ee.DataTableValue = null;
                                    return;
                                }

                                if (type == typeof(int))
                                {
                                    if (int.TryParse(ee.CellValue.TextValue, out var intValue))
                                    {
                                        ee.DataTableValue = intValue;
                                        return;
                                    }
                                }
                                else if (type == typeof(double))
                                {
                                    if (double.TryParse(ee.CellValue.TextValue, out var doubleValue))
                                    {
                                        ee.DataTableValue = doubleValue;
                                        return;
                                    }
                                }
                                else if (type == typeof(long))
                                {
                                    if (long.TryParse(ee.CellValue.TextValue, out var longValue))
                                    {
                                        ee.DataTableValue = longValue;
                                        return;
                                    }
                                }
                                else if (type == typeof(float))
                                {
                                    if (float.TryParse(ee.CellValue.TextValue, out var floatValue))
                                    {
                                        ee.DataTableValue = floatValue;
                                        return;
                                    }
                                }
                            }

                            // Default behaviour
                            var columnName = (ee.Cell.Worksheet.Columns[ee.Cell.ColumnIndex] as CellRange).Name;
                            // With headers, the column label in the message is the value in the
                            // top row of the export range, which is the header row.
                            if (request.HasHeaders ?? true)
                            {
                                var firstDataCellRow = worksheet[exportRange.TopRowIndex, ee.Cell.ColumnIndex];
                                if (firstDataCellRow != null && firstDataCellRow.Value != null)
                                {
                                    columnName = firstDataCellRow.Value.ToString();
                                }
                            }

                            // Build error message
                            var conversionErrorMessage = string.Format(GetMessage(MessageEnum.UnparsableValueInColumn), ee.Cell.ColumnIndex, "", ee.Cell.RowIndex);
                            // The message gives zero-based column and row indexes, then the column
                            // label and the cell value in quotes. For error cells it also adds the
                            // error's name and description.
                            conversionErrorMessage += Environment.NewLine;
                            conversionErrorMessage += columnName + " = \"" + ee.CellValue?.ToString() + "\"";
                            conversionErrorMessage += Environment.NewLine;

                            if (ee.CellValue.IsError)
                            {
                                conversionErrorMessage += Environment.NewLine;
                                conversionErrorMessage += $"{ee.CellValue.ErrorValue.Name}: {ee.CellValue.ErrorValue.Description}";
                            }

                            conversionErrors.Add(conversionErrorMessage);
                        };

                        try
                        {
                            // Any exception from the export is rethrown as a message exception
                            // carrying the ErrorWhileParsingSpreadsheet text and the original
                            // message.
                            dataTableExporter.Export();
                        }
                        catch (Exception e)
                        {
                            throw new WorkBookMessageException(GetMessage(MessageEnum.ErrorWhileParsingSpreadsheet) + " " + e.Message);
                        }

                        // Only the first 20 collected messages are included, each on its own line.
                        if (conversionErrors.Count > 0)
                        {
                            throw new WorkBookMessageException(GetMessage(MessageEnum.ErrorWhileParsingSpreadsheet) + Environment.NewLine + string.Join(Environment.NewLine, conversionErrors.Take(20)));
                        }
                        
                        // Adding row_number-primary key to table

                        dataTable.Columns.Add(new DataColumn("TmpImportRowId", typeof(int))
                        {
                            AutoIncrement = true,
                            AllowDBNull = false
                        });

                        // TmpImportRowId numbers rows from 1 in DataTable order, so the third data
                        // row gets 3. It then becomes the DataTable's primary key.
                        for (var i = 0; i < dataTable.Rows.Count; i++)
                        {
                            dataTable.Rows[i]["TmpImportRowId"] = i + 1;
                        }
                        dataTable.PrimaryKey = new DataColumn[] { dataTable.Columns["TmpImportRowId"] };
                        
                        using (var dataReader = dataTable.CreateDataReader())
                        {
                            string sqlCollation;
                            // Get SQLCollation
                            using (var sqlCmd = Db.CreateCommand())
                            {
                                sqlCmd.CommandText = @"SELECT DATABASEPROPERTYEX(DB_NAME(), 'Collation') SQLCollation;";
                                // The database's default collation is read and passed to the
                                // CREATE TABLE generator together with the reader's schema.
                                sqlCollation = (string)sqlCmd.ExecuteScalar();
                            }
                            
          
                            // Build create table statement
                            var sql = CreateTableStatementGenerator.ScriptTableCreate(dataReader.GetSchemaTable(), tableName, sqlCollation);

                            // A null script from the generator stops the import with
                            // NotImplementedException before any table is created.
                            if (sql == null)
                            {
                                throw new NotImplementedException();
                            }

                            // Create table for import
                            using (var createTableCommand = Db.CreateCommand())
                            {
                                createTableCommand.CommandText = sql;
                                await createTableCommand.ExecuteNonQueryAsync();
                            }
                            
                            // Fill new created table with data
                            using (var bulkCopy = new SqlBulkCopy(Db.ConnectionString))
                            {
                                // SqlBulkCopy opens its own connection from the connection string,
                                // separate from Db. It writes in batches of 5000 rows, and each
                                // DataTable column, TmpImportRowId included, maps to the table
                                // column of the same name.
                                bulkCopy.DestinationTableName = tableName;
                                bulkCopy.BatchSize = 5000;
                                foreach (DataColumn column in dataTable.Columns)
                                {
                                    bulkCopy.ColumnMappings.Add(column.ColumnName, column.ColumnName);
                                }

                                bulkCopy.WriteToServer(dataReader);
                            }
                        }

                        // Now also store extra 'metadata' attributes in extended properties
                        for (var i = 0; i < exportRange.TopRowIndex; i++)
                        {
                                // Rows above the export range, present when the range starts below
                                // the first row, are stored cell by cell as extended properties on
                                // the new table. Each is named by zero-based row and column, so a
                                // title in row 1, column 0 becomes Row1_0.
                                var row = worksheet.Rows[i];
                                for (var j = 0; j < row.ColumnCount; j++)
                                {
                                    if (row[j].Value.IsEmpty)
                                    {
                                        continue;
                                    }

                                    var extendedPropertyValue = row[j].Value.TextValue;
                                    // When a date cell yields no text, its value is stored in the
                                    // round-trip "o" format instead.
                                    if (extendedPropertyValue.IsNullOrEmpty() && row[j].Value.IsDateTime)
                                    {
                                        extendedPropertyValue = row[j].Value.DateTimeValue.ToString("o");
                                    }

                                    // sys.sp_addextendedproperty attaches each value to the table
                                    // in schema dbo, with one call per non-empty cell.
                                    using (var createTableCommand = Db.SqlProc("sys.sp_addextendedproperty", new { name = "Row" + i.ToString() + "_" + j.ToString(), value = extendedPropertyValue, level0type = "SCHEMA", level0name = "dbo", level1type = "TABLE", level1name = tableName }, false))
                                    {
                                        await createTableCommand.ExecuteNonQueryAsync();
                                    }
                                }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Always throws, so code after a call to it runs only when parsing succeeded. The message
        /// names the parameter and the target type.
        /// </summary>
        private void parseError(string key, string type)
        {
            throw new WorkBookMessageException($"The selected value for parameter {key} could not be converted to type {type}");
        }

        /// <summary>
        /// Returns the worksheet names of an xls or xlsx file in storage, so a client can choose a
        /// SheetName before importing.
        /// </summary>
        public async Task<List<string>> Post(AdHocImportListSheetsRequest request)
        {
            if (request.FileName == null)
            {
                throw new ArgumentNullException("FileName", "File name is required");
            }
            if (request.StorageProviderId <= 0)
            {
                throw new ArgumentOutOfRangeException("StorageProviderId", request.StorageProviderId, "Storage provider id must be larger then 0");
            }
            // Only the extension is checked, case-insensitively; csv, text and XML files have no
            // sheets and are rejected here.
            if (!Path.GetExtension(request.FileName).EqualsIgnoreCase(".xlsx") && !Path.GetExtension(request.FileName).EqualsIgnoreCase(".xls"))
            {
                throw new ArgumentOutOfRangeException("FileName", "File must be xls or xlsx");
            }
            
            using (var fileStream = new MemoryStream())
            {
                using (var fileDownloadResult = await ResolveAsync<HttpResult>(new DocumentsFileRequest
                {
                    FileName = Path.GetFileName(request.FileName),
                    DirectoryPath = Path.GetDirectoryName(request.FileName),
                    Id = request.StorageProviderId
                }))
                {
                    await fileDownloadResult.ResponseStream.CopyToAsync(fileStream);
                }

                fileStream.Seek(0, SeekOrigin.Begin);

                using var workbook = new Workbook();

                if (request.FileName.EndsWithIgnoreCase(".xlsx"))
                {
                    workbook.LoadDocument(fileStream, DocumentFormat.OpenXml);
                }
                else if (request.FileName.EndsWithIgnoreCase(".xls"))
                {
                    workbook.LoadDocument(fileStream, DocumentFormat.Xls);
                }
                else
                {
                    throw new NotImplementedException("Extension: {0} is not supported".Fmt(Path.GetExtension(request.FileName)));
                }

                return workbook.Worksheets.Select(x => x.Name).ToList();
            }
        }

        /// <summary>
        /// Finds one import by name, case-insensitively, among the procedures listed for the prefix
        /// type. Single throws when no procedure matches or when more than one does.
        /// </summary>
        public async Task<AdHocImport> Get(AdHocImportRequest request)
        {
            if (request.Name == null)
            {
                throw new ArgumentNullException("Name", "Name is required");
            }

            var result = await Get(new AdHocImportsRequest { PrefixType = request.PrefixType });

            return result.Single(x => x.Name.Equals(request.Name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Builds the sys.objects query for stored procedures (type "p") whose names start with the
        /// prefix, and returns it so callers such as the existence check in the import Post can add
        /// more Where clauses.
        /// </summary>
        private SqlExpression<SysObject> GetAdHocImports(int? prefixType)
        {
            var prefix = prefixType.HasValue ? ImportPrefixes[prefixType.Value] : "AdHocImport";

            var expression = Db.From<SysObject>();
            // Field names are qualified with the table name in the generated SQL.
            expression.PrefixFieldWithTableName = true;
            expression.Where(x => x.type == "p" && x.name.StartsWith(prefix));

            // When the Module_SPIdeas system variable is false, procedures whose names contain
            // "Implementation" are left out of both listings and the existence check.
            var includeImplementations = GetSystemVariable<bool>(SystemVariableEnum.Module_SPIdeas);

            if (!includeImplementations)
            {
                expression.Where(x => !x.name.Contains("Implementation"));
            }

            return expression;
        }

        /// <summary>
        /// Returns the names of all cultures .NET knows, for a client to choose from.
        /// </summary>
        public async Task<List<string>> Get(AdHocImportCultureRequest request)
        {
            return CultureInfo.GetCultures(CultureTypes.AllCultures).Select(x => x.Name).ToList();
        }

        /// <summary>
        /// Lists encoding names from DXEncoding, the same registry the raw text path uses to
        /// resolve request.Encoding.
        /// </summary>
        public async Task<List<string>> Get(AdHocImportEncodingRequest request)
        {
            return DXEncoding.GetEncodings().Select(x => x.Name).ToList();
        }
    }
}
