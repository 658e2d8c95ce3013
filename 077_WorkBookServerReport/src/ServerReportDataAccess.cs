/*
 * Loads report data, layouts, localization labels, watermarks and parameter rows for the report
 * server through one LINQ to SQL data context, and inherits its authentication settings from
 * ReportAuthentication. GetReportDataSource is the main path. It resolves the parameter row and
 * its report and fills the Auth* properties. It then either runs the report's stored procedure
 * over SqlClient or posts a data request through the inherited client, rebuilding a DataTable from
 * the JSON body and a column-type header. Inserts and deletes queued on the shared context are
 * written by the next SubmitChanges, such as SaveRepParmDataFull.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using log4net;
using Newtonsoft.Json;
using ServiceStack;
using ServiceStack.Text;
using WorkBook.Server.Report.Handlers;

namespace WorkBook.Server.Report
{
    public class ServerReportDataAccess : ReportAuthentication
    {
        /// <summary>
        /// The single data context is shared by every method, so entities it tracks and changes it
        /// has queued carry over between calls until some method calls SubmitChanges.
        /// </summary>
        private ReportDataClassesDataContext dc;
        public string WorkBookConnectionString { get; set; }
        /// <summary>
        /// Falls back to the primary connection string when null; only the direct stored-procedure
        /// path in GetReportDataSource opens it.
        /// </summary>
        public string SecondConnectionString { get; set; }
        public int ReportOutputId { get; set; }
        public bool UseNewLoad { get; set; }

        private ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public ServerReportDataAccess(string connectionString, string secondConnectionString = null) : base()
        {
            WorkBookConnectionString = connectionString;
            SecondConnectionString = secondConnectionString ?? connectionString;
            dc = new ReportDataClassesDataContext(connectionString);
            // Int32.MaxValue seconds in effect removes the command timeout for long-running report
            // queries.
            dc.CommandTimeout = Int32.MaxValue;
            // The base class uses this connection string for its authentication work.
            AuthConnectionString = connectionString;
        }

        public string GetMessage(int messageId)
        {
            return dc.GetMsgTxt(messageId, null);
        }

        public async Task<DataTable> GetReportDataSource(int repParmDataId)
        {
            // If either the parameter row or its report is missing, the method skips all loading
            // and returns null.
            var repParmData = dc.RepParmDatas.SingleOrDefault(x => x.RepParmDataId == repParmDataId);
            var fl = repParmData == null ? null : dc.Reps.SingleOrDefault(x => x.RepId == repParmData.RepId);
            // UpdateDirtyJobs runs before the null check, so it runs even when the ids do not
            // resolve.
            dc.UpdateDirtyJobs(null);
            if (fl != null && repParmData != null)
            {
                //Set property for the authentication purposes
                AuthReportId = fl.RepId.ToString();
                AuthReportName = fl.RepName;
                AuthRepParmDataId = repParmData.RepParmDataId.ToString();

                var ds = new DataTable("WorkBook");


                // The value is parsed as comma-separated report ids that must use the
                // stored-procedure path. For example, "12,40" gives [12, 40], while "12,,40" or
                // any non-integer entry makes int.Parse throw, which surfaces as an
                // ArgumentException.
                var legacyApiExceptionString = dc.GetSysVal("1169");
                var legacyApiReports = new List<int>();

                if (!string.IsNullOrEmpty(legacyApiExceptionString))
                {
                    try
                    {
                        legacyApiReports = legacyApiExceptionString.Split(',').Select(int.Parse).ToList();
                    }
                    catch (Exception e)
                    {
                        Log.Error("Check SysVar 1169. The setup seems to be wrong.", e);
                        throw new ArgumentException("Check SysVar 1169. The setup seems to be wrong.");
                    }
                }

                // A report reads its data straight from SQL when ApiCompatible is false or its id
                // is listed; otherwise its data comes from the web request in GetReportDataFromWB.
                if (fl.ApiCompatible == false || legacyApiReports.Contains(fl.RepId))
                {
                    using (var cn = new SqlConnection(SecondConnectionString))
                    {
                        var cmd = cn.CreateCommand();
                        // The parameter row id is the procedure's only argument. For a procedure
                        // named P and row 55 the command text is "EXEC P 55".
                        cmd.CommandText = String.Format("EXEC {0} {1}", fl.RepStoredProcedure, repParmData.RepParmDataId);
                        cmd.CommandTimeout = Int32.MaxValue;
                        try
                        {
                            using (var drv = new SqlDataAdapter(cmd))
                            {
                                // Fill adds the result set's columns and rows to the table named
                                // "WorkBook".
                                drv.Fill(ds);
                            }
                        }
                        catch (SqlException er)
                        {
                            // Exceptions thrown inside this catch are not caught by the catch
                            // (Exception) below, so a SqlException surfaces with one of these
                            // three messages and the original wrapped in ExtentedSqlException.
                            if (er.ErrorCode == 468)
                            {
                                throw new Exception(
                                    "There is a collation conflict in the report, please contact WorkBook Support", new ExtentedSqlException(er));
                            }
                            else if (er.Number == 3906)
                            {
                                throw new Exception("Database is read-only. - Procedure: {0}".Fmt(er.Procedure), new ExtentedSqlException(er));
                            }
                            throw new Exception("Error while filling dataset", new ExtentedSqlException(er));
                        }
                        catch (Exception error)
                        {
                            // Only non-SQL failures from the fill reach here; their message is
                            // copied into the wrapper's text.
                            throw new Exception(string.Format("Error while filling dataset: {0}", error.Message), error);
                        }
                    }
                }
                else
                {
                    
                    ds = GetReportDataFromWB(fl.RepId, repParmDataId, fl.RepName);
                }
                return ds;
            }
            return null;
        }
        /// <summary>
        /// Posts a request named from the report id, for example 7 gives "Report7DataRequest",
        /// through the inherited client. It blocks until the body has been read, then builds a
        /// table from the JSON rows and the column map sent in a response header.
        /// </summary>
        private DataTable GetReportDataFromWB(int ReportId, int RepParmDataId, string RepName)
        {
            try
            {
                var requestName = string.Concat("Report", ReportId, "DataRequest");

                var dataRequestBody = new ReportDetailDataRequest()
                {
                    ReportParameterDataId = RepParmDataId,
                    RequestName = requestName
                };
                var response = client.Post<HttpResponseMessage>(dataRequestBody);

                var stringTask = response.Content.ReadAsStringAsync();
                // Wait blocks the calling thread until the whole body is read.
                stringTask.Wait();
                var responseString = stringTask.Result;

                // HandleClientException always throws, so the lines after this run only for a
                // success status.
                if (!response.IsSuccessStatusCode)
                {
                    HandleClientException(responseString, ReportId, RepName, RepParmDataId);
                }
                // HttpHeaders.GetValues throws when the header is absent. Only the first value is
                // used, as a JSON object that maps keys to ColumnProperty entries.
                var ColumnTypeHeaderValues = response.Headers.GetValues("ReportColumnTypes").ToList();
                var dataTableObject = JsonObject.ParseArray(responseString);
                var dataTableColumns = JsonConvert.DeserializeObject<Dictionary<string, ColumnProperty>>(ColumnTypeHeaderValues.First());
                var queryResult = DataTableHelper.ToDataTable(dataTableObject, dataTableColumns);
                return queryResult;
            }
            catch (Exception exc)
            {
                // Failures from HandleClientException also pass through here, so they are logged
                // twice before being rethrown.
                Log.Info(String.Format("Failed to process Report ({0} - {1}) with RepParmDataId: ({2})", ReportId, RepName, RepParmDataId));
                Log.Error(exc);
                throw exc;
            }
        }

        /// <summary>
        /// Always throws an ArgumentException. The message carries the raw response body unless the
        /// body parses into a ClientException with a ResponseStatus, in which case its message,
        /// error code and stack trace are used instead.
        /// </summary>
        private void HandleClientException(string response, int ReportId, string RepName, int RepParmDataId)
        {
            var message = "Report({0}-{1}) with RepParmDataId ({2}) failed: {3}".Fmt(ReportId, RepName, RepParmDataId, response);
            if (!String.IsNullOrEmpty(response))
            {
                try
                {
                    var details = JsonConvert.DeserializeObject<ClientException>(response);
                    if (details != null && details.ResponseStatus != null)
                    {
                        message = "Report({0}-{1}) with RepParmDataId ({2}) failed: \nMessage: {3} \n\nErrorCode: {4} \n\nStackTrace: {5}".Fmt(ReportId, RepName, RepParmDataId, details.ResponseStatus.Message, details.ResponseStatus.ErrorCode, details.ResponseStatus.StackTrace);
                    }
                }
                catch (Exception){ } // If this fails, there was something else wrong
            }
            Log.Error(message);
            throw new ArgumentException(message);
        }

        public IQueryable<RepParmDatasetResult> GetReportParameter(int reportID, int repParmDataId)
        {
            // Both ids must match the same row; a parameter row that belongs to another report
            // yields null.
            var parameters = dc.RepParmDatas.SingleOrDefault(x => x.RepId == reportID && x.RepParmDataId == repParmDataId);

            if (parameters != null)
            {
                return dc.RepParmDataset(parameters.RepParmDataId);
            }
            return null;
        }

        public RepWatermark GetWatermark(int repParmDataId)
        {
            var watermarkId = dc.RepParmDatas.SingleOrDefault(x => x.RepParmDataId == repParmDataId).WatermarkID;

            // A null or zero watermark id means the report has no watermark.
            if (watermarkId.HasValue && watermarkId > 0)
            {
                return dc.RepWatermarks.SingleOrDefault(x => x.RecId == watermarkId);
            }
            return null;
        }

        public byte[] GetReportLayout(int layoutID)
        {
            var layout = dc.RepLayouts.SingleOrDefault(x => x.LayoutId == layoutID);
            if (layout == null)
            {
                throw new Exception(string.Format("Unable to find layout with id: {0}", layoutID));
            }

            return layout.ReportStructure.ToArray();
        }

        public IQueryable<GetDevXpressReportLabelTextResult> GetLocalization(int layoutID, int lcid)
        {
            return dc.GetDevXpressReportLabelText(layoutID, lcid);
        }

        /// <summary>
        /// Overwrites an existing layout with the given id, or inserts a new layout under a fresh
        /// id, and returns the id that was saved.
        /// </summary>
        public int SaveLayout(int layoutID, int reportID, int userID, byte[] data, string layoutName, bool overwrite = false)
        {
            RepLayout layout;
            var repLayout = dc.RepLayouts.Where(x => x.LayoutId == layoutID);
            if (repLayout.Count() > 0)
            {
                if (!overwrite)
                {
                    throw new Exception("You are about overwrite a already existing report");
                }
                var rep = repLayout.First();
                // The existing layout must belong to reportID, otherwise the save is refused.
                if (rep.LayoutId != layoutID || rep.RepId != reportID)
                {
                    throw new Exception("There is a report layout mismatch.\nPlease try to reopen the report designer.");
                }
                // Outside the master database, ids below 10000 are protected. For example, 9999 is
                // rejected and 10000 can be overwritten.
                if (dc.IsMasterDatabase() == false && rep.LayoutId < 10000)
                {
                    throw new Exception("You can not overwrite a standart layout");
                }
                rep.ReportStructure = data;
                rep.LayoutName = layoutName;
                layout = rep;
            }
            else
            {
                layout = new RepLayout();
                // On insert the layoutID argument is ignored; the id comes from GetNewRepLayoutId.
                layout.LayoutId = dc.GetNewRepLayoutId().Value;
                layout.LayoutName = layoutName;
                layout.RepId = reportID;
                layout.ReportStructure = data;
                layout.IsActive = true;
                layout.IsDefault = false;
                dc.RepLayouts.InsertOnSubmit(layout);
            }
            // Both paths stamp the edit time and user before the single SubmitChanges.
            layout.LastEditDate = DateTime.Now;
            layout.Uid = userID;
            dc.SubmitChanges();
            return layout.LayoutId;
        }

        public int GetLayoutIDFromName(string layoutName)
        {
            // SingleOrDefault throws if two layouts share the name; 0 is returned when none does.
            var layout = dc.RepLayouts.SingleOrDefault(x => x.LayoutName == layoutName);
            if (layout != null)
            {
                return layout.LayoutId;
            }
            return 0;
        }

        public string GetLayoutNameFromID(int layoutID)
        {
            var layout = dc.RepLayouts.SingleOrDefault(x => x.LayoutId == layoutID);
            if (layout != null)
            {
                return layout.LayoutName;
            }
            // Unknown ids fall back to this default name instead of null.
            return "WorkBookReport";
        }

        public RepParmData GetRepParmDataFull(int repParmDataId)
        {
            var repParmData = dc.RepParmDatas.SingleOrDefault(x => x.RepParmDataId == repParmDataId);
            if (repParmData == null)
            {
                throw new ArgumentOutOfRangeException("repParmDataId", string.Format("The repParmDataId: {0} was not found!", repParmDataId));
            }

            // The shared context may hold a cached copy, so Refresh replaces its values with the
            // current database row.
            dc.Refresh(RefreshMode.OverwriteCurrentValues, repParmData);

            return repParmData;
        }

        public RepParmData CreateRepParmData(int copyFrom)
        {
            // Throws ArgumentOutOfRangeException when the source row is missing.
            var from = GetRepParmDataFull(copyFrom);

            var RepParmData = new RepParmData();
            RepParmData.LCID = from.LCID;
            RepParmData.OutputCurrencyID = from.OutputCurrencyID;
            RepParmData.ActiveCompId = from.ActiveCompId;
            RepParmData.FontName = from.FontName;
            // Only the four fields above are copied. The new row is queued, not saved, until
            // SubmitChanges runs.
            dc.RepParmDatas.InsertOnSubmit(RepParmData);

            return RepParmData;
        }

        public void DeleteTempRepParmData(int repParmDataId)
        {
            // Only rows with a null UID are deleted; other ids leave the database unchanged.
            var repParmData = dc.RepParmDatas.SingleOrDefault(x => x.RepParmDataId == repParmDataId && x.UID == null);
            if (repParmData != null)
            {
                dc.Refresh(RefreshMode.OverwriteCurrentValues, repParmData);

                dc.RepParmDatas.DeleteOnSubmit(repParmData);

                // The row's list entries are queued for deletion as well, and both deletes are
                // written in the one SubmitChanges.
                dc.RepParmDataLists.DeleteAllOnSubmit(dc.RepParmDataLists.Where(x => x.RepParmDataId == repParmDataId));

                dc.SubmitChanges();
            }
        }

        public int SaveRepParmDataFull(RepParmData repParmData)
        {
            // SubmitChanges writes every pending change on the shared context, not just this
            // entity; the id is read afterwards.
            dc.SubmitChanges();

            return repParmData.RepParmDataId;
        }

        /// <summary>
        /// Each read of this property returns a new array.
        /// </summary>
        public char[] DisallowedCharetersInReportName { get { return new char[] { '/', '\\', '.', ',', '-', '{', '}', ' ' }; } }
        public char ReplaceWithInReportName { get { return 'x'; } }

        public bool CheckSubreport(int layoutId, int reportId)
        {
            // Zero counts as a missing id.
            if (layoutId == 0 || reportId == 0)
            {
                throw new Exception("ReportId or LayoutId cannot be null");
            }
            // SingleOrDefault throws if more than one layout matches both ids.
            if (dc.RepLayouts.Where(x => x.LayoutId == layoutId && x.RepId == reportId).SingleOrDefault() == null)
            {
                return false;
            }
            return true;
        }

        public void PutSubReportRepParmDataList(int rootRepParmDataId, int subReportRepParmDataId)
        {
            // Copies each RefType/ValueId pair of the root parameter row to the subreport row in
            // one submit. Entries already on the subreport row are kept, so repeated calls add
            // copies.
            var parameters = dc.RepParmDataLists.Where(x => x.RepParmDataId == rootRepParmDataId);

            var toSubmit = new List<RepParmDataList>();

            foreach (var item in parameters)
            {
                var newRepParmData = new RepParmDataList();
                newRepParmData.RepParmDataId = subReportRepParmDataId;
                newRepParmData.RefType = item.RefType;
                newRepParmData.ValueId = item.ValueId;
                toSubmit.Add(newRepParmData);
            }

            dc.RepParmDataLists.InsertAllOnSubmit(toSubmit);

            dc.SubmitChanges();
        }

        public class dataRequestBody
        {
            public int ReportParameterDataId { get; set; }

            public string RequestName { get; set; }
        }
        
    }

    /// <summary>
    /// Value type of the column map parsed from the ReportColumnTypes response header.
    /// </summary>
    public class ColumnProperty
    {
        public string Name { get; set; }
        public bool Nullable { get; set; }
    }

    /// <summary>
    /// Shape of an error body that HandleClientException tries to parse.
    /// </summary>
    public class ClientException
    {
        public ResponseStatus ResponseStatus { get; set; }

    }

    public class ResponseStatus
    {
        public string ErrorCode { get; set; }
        public string Message { get; set; }
        public string StackTrace { get; set; }
    }
}
