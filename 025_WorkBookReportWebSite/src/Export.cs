/*
 * Serves a report download named by a one-time token, as a spreadsheet or as text. The token row
 * is looked up and deleted. Its first value gives the report parameter record and its second sets
 * the user. The ReportHandler hooks run around loading the data table, building a DevExpress
 * workbook and streaming it. Column layout comes from the report's ReportColumnScheme rows when
 * any exist; otherwise the whole table is imported as it is. A failure in BeforeLoad or in the
 * data fetch is kept in one slot, shown to the user and rethrown.
 */
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using DevExpress.Spreadsheet;
using WorkBook.Report.Server;
using WorkBook.Report.Server.Handlers;
using WorkBook.Utility; // 013 (.NET 10 only) holds the same ParseServerMessage that 006 builds for .NET Framework

namespace WorkBook.Report.WebSite
{
    /// <summary>
    /// Keeps no fields; all per-request state lives in locals of ProcessRequestAsync.
    /// </summary>
    public class Export : HttpTaskAsyncHandler
    {
        public override async Task ProcessRequestAsync(HttpContext context)
        {
            var connectionString = Helpers.GetConnectionString(context);
            using (var repDataContext = new ReportServerDataClassesDataContext(new SqlConnection(connectionString)))
            {
                // One slot shared by both try blocks, so the data fetch is skipped once BeforeLoad
                // has failed and a single error path handles either failure.
                var buildExceptions = new Exception[1];

                bool headerShow;
                string format;
                OneTimeToken token;
                // A request with no token, or whose GUID has no row of type 2, ends with status
                // 404 and no body.
                if (context.Request["token"] != null)
                {
                    headerShow = context.Request["header"] == "1";
                    // Format defaults to xlsx; it is trimmed and lowercased only where it is
                    // compared, so " XLSX " still matches later.
                    format = context.Request["format"] ?? "xlsx";
                    token = repDataContext.OneTimeTokens.SingleOrDefault(x => x.TokenType == 2 && x.TokenId == Guid.Parse(context.Request["token"]));
                    if (token == null)
                    {
                        context.Response.StatusCode = 404;
                        return;
                    }
                }
                else
                {
                    context.Response.StatusCode = 404;
                    return;
                }

                // TokenValue1 holds the RepParmDataId as text; TokenValue2 is handed to
                // SetUserFromTokenValue to set the user for the rest of the request.
                var repParmDataId = int.Parse(token.TokenValue1);

                Helpers.SetUserFromTokenValue(context, token.TokenValue2);

                // Remove the token (token has been used)
                repDataContext.OneTimeTokens.DeleteOnSubmit(token);
                // The token is deleted and committed before any report work, so a second request
                // with the same GUID gets 404 even if this export fails later.
                repDataContext.SubmitChanges();

                try
                {
                    await ReportHandler.BeforeLoad(repParmDataId, connectionString, context);
                }
                catch (Exception e)
                {
                    buildExceptions[0] = e;
                }

                // This lookup runs even after a BeforeLoad failure; when no row matches, the
                // handler returns here before the error check below, so nothing is sent to the
                // user.
                var repParmData = repDataContext.RepParmDatas.SingleOrDefault(x => x.RepParmDataId == repParmDataId);
                if (repParmData == null)
                {
                    return;
                }
                var dataService = new ServerReportDataAccess(Helpers.GetLoggerFactory(), Helpers.GetConnectionString(context));

                DataTable dataTable = null;
                if (buildExceptions[0] == null)
                {
                    try
                    {
                        dataTable = await dataService.GetReportDataSource(repParmData.RepParmDataId);
                    }
                    catch (Exception e)
                    {
                        buildExceptions[0] = e;
                    }
                }
                if (buildExceptions[0] != null)
                {
                    // GetBaseException gives the innermost exception; when ParseServerMessage
                    // yields a Key of zero or more its Value is the user text, and a negative Key
                    // falls back to the outer exception's Message.
                    var serverMessage = buildExceptions[0].GetBaseException().Message.ParseServerMessage();
                    var message = serverMessage.Key >= 0 ? serverMessage.Value : buildExceptions[0].Message;
                    Helpers.SendErrorToUser(context, message);
                    // Thrown after the message is sent, so BeforePrint and every later hook are
                    // skipped for a failed build.
                    throw new Exception("An error occured while exporting", buildExceptions[0]);
                }

                await ReportHandler.BeforePrint(repParmDataId, connectionString);

                // A separate LINQ to SQL context on a new connection reads the column layout rows
                // for this report's RepId.
                using var dataDomain = new ExportDataDataClassDataContext(new SqlConnection(Helpers.GetConnectionString(context)));
                var schema = dataDomain.ReportColumnSchemes.Where(x => x.RepId == repParmData.RepId).ToList();
                using MemoryStream documentStream = new MemoryStream();

                using (var workbook = new Workbook())
                {
                    // Point units make the ColumnWidth values below count in points, so a scheme
                    // row without ColWidth gets 110 points.
                    workbook.Unit = DevExpress.Office.DocumentUnit.Point;
                    // A null LCID falls back to 1033; the same culture is used for the workbook
                    // and for TXT and CSV export, and CSV fields are split by semicolons.
                    workbook.Options.Culture = System.Globalization.CultureInfo.GetCultureInfo(repParmData.LCID ?? 1033);
                    workbook.Options.Export.Txt.Culture = System.Globalization.CultureInfo.GetCultureInfo(repParmData.LCID ?? 1033);
                    workbook.Options.Export.Csv.Culture = System.Globalization.CultureInfo.GetCultureInfo(repParmData.LCID ?? 1033);
                    workbook.Options.Export.Csv.ValueSeparator = ';';
                    var worksheet = workbook.Worksheets[0];

                    // With no scheme rows every DataTable column is imported in table order, with
                    // the column names as row 0 when headerShow is set.
                    if (schema.Count == 0)
                    {
                        worksheet.Import(dataTable, headerShow, 0, 0);
                        if (headerShow)
                        {
                            // Styles row 0 from column 0 to the last used column.
                            ApplyHeaderStyle(worksheet.Range.FromLTRB(0, 0, worksheet.Columns.LastUsedIndex, 0));
                        }
                    }
                    else
                    {
                        // Keeps only visible scheme rows whose ColName exists in the data table,
                        // sorted by ColOrder; index i here is worksheet column i, so a hidden
                        // column moves the later ones left.
                        var columnScheme = schema.Where(x => x.HideCol == false && dataTable.Columns.Contains(x.ColName)).OrderBy(x => x.ColOrder).ToArray();
                        for (var i = 0; i < columnScheme.Length; i++)
                        {
                            worksheet.Columns[i].ColumnWidth = columnScheme[i].ColWidth ?? 110;
                            if (columnScheme[i].ColAlign.HasValue)
                            {
                                // ColAlign 2 is right and 3 is centre; 1, any other number and
                                // null all give left.
                                switch (columnScheme[i].ColAlign)
                                {
                                    case 2:
                                        worksheet.Columns[i].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                                        break;

                                    case 3:
                                        worksheet.Columns[i].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                        break;

                                    default:
                                        worksheet.Columns[i].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                                        break;
                                }
                            }
                            else
                            {
                                worksheet.Columns[i].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                            }
                        }

                        // headerOffset moves data rows down by one when row 0 holds the header.
                        var headerOffset = 0;
                        if (headerShow)
                        {
                            headerOffset = 1;
                            for (int i = 0; i < columnScheme.Length; i++)
                            {
                                // FriendlyName is the header text, or ColName when it is null.
                                worksheet.Rows[0][i].SetValue(columnScheme[i].FriendlyName ?? columnScheme[i].ColName);
                            }
                            ApplyHeaderStyle(worksheet.Range.FromLTRB(0, 0, worksheet.Columns.LastUsedIndex, 0));
                        }

                        // This lowercased, trimmed format is handed to EscapeExcelStringValue,
                        // which checks it for csv, txt and text.
                        var escapeFormat = format.ToLower().Trim();
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            for (int j = 0; j < columnScheme.Length; j++)
                            {
                                var scheme = columnScheme[j];
                                var row = dataTable.Rows[i];
                                var value = row[scheme.ColName];
                                // Null or DBNull values leave the cell empty.
                                if (value == null || value == DBNull.Value)
                                    continue;
                                // ColType is matched without case; any type other than image,
                                // decimal or money takes the default branch.
                                var colType = scheme.ColType.ToLower();
                                switch (colType)
                                {
                                    case "image":
                                        // An image value must be a byte array. The picture is
                                        // anchored to its one cell and moves with it. It is made
                                        // square by setting its width to its height before the
                                        // aspect ratio is locked.
                                        using (MemoryStream ms = new MemoryStream((byte[])value))
                                        {
                                            var picture = worksheet.Pictures.AddPicture(SpreadsheetImageSource.FromStream(ms), worksheet.Range.FromLTRB(j, i + headerOffset, j, i + headerOffset));
                                            picture.Placement = Placement.Move;
                                            picture.Width = picture.Height;
                                            picture.LockAspectRatio = true;
                                        }

                                        break;

                                    case "decimal":
                                    case "money":
                                        // The value is written whatever its type; a number format
                                        // is added only when it is a CLR decimal that converts to
                                        // a numeric cell.
                                        var numeric = CellValue.FromObject(value);
                                        {
                                            worksheet.Rows[i + headerOffset][j].Value = numeric;

                                            if (value is decimal && numeric != null)
                                            {
                                                if (numeric.IsNumeric)
                                                {
                                                    // Decimals gives the digits after the point: the
                                                    // loop adds Decimals minus 1 zeros and one more is
                                                    // appended, so 3 gives 0.000. A value of 1, 0 or
                                                    // less leaves format2 empty, and the cell keeps its
                                                    // default format.
                                                    if (scheme.Decimals != null)
                                                    {
                                                        var format2 = "";
                                                        for (var k = 1; k < scheme.Decimals; k++)
                                                        {
                                                            format2 += "0";
                                                        };
                                                        if (format2 != "")
                                                        {
                                                            worksheet.Rows[i + headerOffset][j].NumberFormat = "0." + format2 + "0";
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        break;
                                    default:
                                        if (value is byte[])
                                        {
                                            // Byte arrays outside image columns are written as
                                            // hyphen-separated hex pairs; for example, bytes 10
                                            // and 255 give 0A-FF.
                                            worksheet.Rows[i + headerOffset][j].Value = CellValue.FromObject(BitConverter.ToString((byte[])value));
                                        }
                                        else if (value is string)
                                        {
                                            // Strings go through EscapeExcelStringValue, so an
                                            // empty string is passed on as null.
                                            worksheet.Rows[i + headerOffset][j].Value = CellValue.FromObject(EscapeExcelStringValue((string)value, escapeFormat));
                                        }
                                        else
                                        {
                                            worksheet.Rows[i + headerOffset][j].Value = CellValue.FromObject(value);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // The save format also becomes the file extension: text is stored as txt, and
                    // xlsx and any unknown value are saved as OpenXml with extension xlsx.
                    var saveFormat = format.ToLower().Trim();
                    switch (saveFormat)
                    {
                        case "csv":
                            workbook.SaveDocument(documentStream, DocumentFormat.Csv);
                            break;

                        case "txt":
                        case "text":
                            saveFormat = "txt";
                            workbook.SaveDocument(documentStream, DocumentFormat.Text);
                            break;

                        case "xls":
                            workbook.SaveDocument(documentStream, DocumentFormat.Xls);
                            break;

                        case "xlsx":
                        default:
                            saveFormat = "xlsx";
                            workbook.SaveDocument(documentStream, DocumentFormat.OpenXml);
                            break;
                    }

                    var fileName = repParmData.DisplayFilename + "." + saveFormat;
                    // Sends both a URL-path-encoded filename and a UTF-8 percent-encoded filename*
                    // parameter, so names with non-ASCII characters survive.
                    context.Response.AddHeader("Content-Disposition", @"attachment; " + string.Format(@"filename=""{0}"";", HttpUtility.UrlPathEncode(fileName)) + $@" filename*=UTF-8''{Uri.EscapeDataString(fileName)}");
                    // The MIME type is chosen from the file extension.
                    context.Response.ContentType = MimeMapping.GetMimeMapping(fileName);

                    // Rewound so AfterPrint reads the saved document from the start; AfterPrint
                    // gets the raw format string, not the normalised extension.
                    documentStream.Seek(0, SeekOrigin.Begin);

                    await ReportHandler.AfterPrint(repParmData.RepParmDataId, connectionString, format, documentStream, context);

                    // Rewound again because AfterPrint may have moved the stream position before
                    // the copy to the response.
                    documentStream.Seek(0, SeekOrigin.Begin);

                    await documentStream.CopyToAsync(context.Response.OutputStream);
                }

                // Runs after the workbook is disposed and the response body has been written.
                await ReportHandler.AfterExport(repParmDataId, connectionString, context);
            }
        }

        /// <summary>
        /// Prepares string cells. Null or empty input gives null. For csv, txt or text every
        /// leading equals sign is removed, so ==SUM(A1) becomes SUM(A1). For other formats a
        /// leading equals sign gets an apostrophe in front, so =1+1 becomes '=1+1. Any other string
        /// is returned unchanged.
        /// </summary>
        private static string EscapeExcelStringValue(string str, string format)
        {
            if (string.IsNullOrEmpty(str))
            {
                return null;
            }
            if (format == "csv" || format == "txt" || format == "text")
            {
                return str.TrimStart('=');
            }
            if (str.StartsWith("="))
            {
                return "'" + str;
            }
            return str;
        }

        /// <summary>
        /// Applies bold, centred text on a light grey fill (ARGB 255, 242, 242, 242) to the header
        /// row in both layout paths.
        /// </summary>
        public static void ApplyHeaderStyle(CellRange range)
        {
            range.Font.Bold = true;
            range.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
            range.FillColor = Color.FromArgb(255, 242, 242, 242);
        }

        /// <summary>
        /// Returns true.
        /// </summary>
        public bool IsReusable
        {
            get
            {
                return true;
            }
        }
    }
}
