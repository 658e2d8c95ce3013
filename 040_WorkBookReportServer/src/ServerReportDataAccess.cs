/*
 * Loads report data and manages report layouts and parameter records over a LINQ to SQL data
 * context, choosing for each report whether its rows come from a stored procedure or from an HTTP
 * API call. GetReportDataSource resolves the parameter record and its report and records them on
 * the inherited authentication fields. It then either fills a DataTable through its own
 * SqlConnection or calls GetReportDataFromWB, which posts a request through the inherited client
 * and rebuilds a DataTable from the JSON body and a column-type header. All other methods share
 * the one data context made in the constructor. Inserts queued by CreateRepParmData and edits to
 * loaded entities therefore reach the database only when a later SubmitChanges runs, for example
 * in SaveRepParmDataFull. The small classes at the end are the shapes read from API responses.
 */
namespace WorkBook.Report.Server {
    using Microsoft.Data.SqlClient;
    using Microsoft.Extensions.Logging;
    using Newtonsoft.Json;
    using ServiceStack;
    using ServiceStack.Text;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Linq;
    using System.Linq;
    using System.Net.Http;
    using System.Threading.Tasks;
    using WorkBook.Report.Server.Handlers;

    public class ServerReportDataAccess : ReportAuthentication {
        /// <summary>
        /// Created once in the constructor and shared by every method, so tracked entities and
        /// pending inserts or deletes stay in this context from call to call until SubmitChanges
        /// writes them.
        /// </summary>
        private ReportDataClassesDataContext dc;
        private readonly ILogger logger;
        public string WorkBookConnectionString { get; set; }

        public string SecondConnectionString { get; set; }

        public int ReportOutputId { get; set; }

        public bool UseNewLoad { get; set; }

        /// <summary>
        /// The Parent PRDI this PRDI is a subreport for
        /// </summary>
        public int? ParentReportParameterDataId { get; set; }

        /// <summary>
        /// When no secondary connection string is given, it falls back to the primary one, so
        /// reports flagged CanUseSecondaryDatabase still run against the main database.
        /// </summary>
        public ServerReportDataAccess(ILoggerFactory loggerFactory, string connectionString, string secondConnectionString = null)
        : base(loggerFactory.CreateLogger<ReportAuthentication>()) {
            this.logger = loggerFactory.CreateLogger<ServerReportDataAccess>();
            WorkBookConnectionString = connectionString;
            SecondConnectionString = secondConnectionString ?? connectionString;
            dc = new ReportDataClassesDataContext(new SqlConnection(connectionString));
            // 3600 seconds, or one hour, applies to every query and function call made through the
            // shared context.
            dc.CommandTimeout = 3600;

            AuthConnectionString = connectionString;
        }

        public string GetMessage(int messageId) {
            return dc.GetMsgTxt(messageId, null);
        }

        /// <summary>
        /// Data sources can be created by a stored proc or a WorkBook Procedure(API Call). 
        /// The WorkBook Procedure can be forced by passing <code>SourceMode.API</code> as the argument.
        /// The sql procedure can be forced by passing <code>SourceMode.SQL</code> as the argument.
        /// </summary>
        public enum SourceMode {
            /// <summary>
            /// Default leaves the choice to the report's ApiCompatible flag and the id list read
            /// from system value 1169.
            /// </summary>
            Default,
            API,
            SQL
        }

        /// <summary>
        /// Returns null when the parameter record or its report is missing. Otherwise it returns a
        /// table named "WorkBook" filled by the stored procedure, or the table built from the API
        /// response.
        /// </summary>
        public async Task<DataTable> GetReportDataSource(int repParmDataId, SourceMode mode = SourceMode.Default) {
            var repParmData = dc.RepParmDatas.SingleOrDefault(x => x.RepParmDataId == repParmDataId);
            var rep = repParmData == null ? null : dc.Reps.SingleOrDefault(x => x.RepId == repParmData.RepId);
            int? setFileReportOutputProcessStateId = null;
            // Runs before the lookups are checked, so it also runs when the method goes on to
            // return null.
            dc.UpdateDirtyJobs(setFileReportOutputProcessStateId);

            if (rep != null && repParmData != null) {
                AuthReportId = rep.RepId.ToString();
                AuthReportName = rep.RepName;
                AuthRepParmDataId = repParmData.RepParmDataId.ToString();

                DataTable dataTable = new DataTable("WorkBook");
                string proceduresToMigrate = dc.GetSysVal("1169");
                List<int> proceduresToMigrateInteger = new List<int>();
                if (!string.IsNullOrEmpty(proceduresToMigrate)) {
                    try {
                        // The system value is read as a comma-separated list of report ids, so
                        // "12,40" yields [12, 40]. An empty or null value leaves the list empty.
                        // Any entry that is not an integer makes int.Parse throw, which is logged
                        // and rethrown as ArgumentException.
                        proceduresToMigrateInteger = proceduresToMigrate.Split(',').Select(int.Parse).ToList();
                    } catch (System.Exception ex) {
                        logger.LogError(ex, "Check SysVar 1169. The setup seems to be wrong.");
                        throw new ArgumentException("Check SysVar 1169. The setup seems to be wrong.");
                    }
                }

                // SQL is chosen when the report is not API compatible or its id is listed. With
                // the list "12,40", compatible report 40 uses SQL and compatible report 41 uses
                // the API.
                bool sql = !rep.ApiCompatible || proceduresToMigrateInteger.Contains(rep.RepId);

                // An explicit mode overrides that choice. SQL forces the stored procedure even for
                // compatible reports, while API throws for incompatible reports instead of falling
                // back.
                if (mode == SourceMode.SQL) {
                    sql = true;
                } else if (mode == SourceMode.API) {
                    if (!rep.ApiCompatible) {
                        throw new Exception("You can't compare this report, as it's not API Compatible");
                    }
                    sql = false;
                }

                if (sql) {

                    string connString = WorkBookConnectionString;
                    if (rep.CanUseSecondaryDatabase) {
                        connString = SecondConnectionString;
                    }
                    using (SqlConnection connection = new SqlConnection(connString)) {
                        SqlCommand selectCmd = connection.CreateCommand();
                        // The report's stored procedure gets the parameter record id as its only
                        // argument. A procedure named P and id 5 give "EXEC P 5".
                        selectCmd.CommandText = string.Format("EXEC {0} {1}", rep.RepStoredProcedure, repParmData.RepParmDataId);
                        selectCmd.CommandTimeout = 3600;
                        try {
                            using (SqlDataAdapter adapter = new SqlDataAdapter(selectCmd)) {
                                // SqlDataAdapter.Fill opens the closed connection itself and
                                // closes it again afterwards.
                                adapter.Fill(dataTable);
                            }
                        } catch (SqlException firstException) {
                            logger.LogError(firstException, "Failed to process Report ({reportIdentifier} - SP:{storedProc}) with RepParmDataId: ({reportParamDataId})", rep.RepId.ToString() + " - " + rep.RepName, rep.RepStoredProcedure, repParmDataId);

                            // SQL error numbers 468 and 3906 get the messages for a collation
                            // conflict and a read-only database. Every other SQL error gets a
                            // generic message. In each case the original error is wrapped in
                            // ExtentedSqlException as the inner exception.
                            if (firstException.Number == 468) {
                                throw new System.Exception("There is a collation conflict in the report, please contact WorkBook Support", new ExtentedSqlException(firstException));
                            } else if (firstException.Number == 3906) {
                                throw new System.Exception("Database is read-only. - Procedure: {0}".Fmt(firstException.Procedure), new ExtentedSqlException(firstException));
                            } else {
                                throw new System.Exception("Error while filling dataset", new ExtentedSqlException(firstException));
                            }

                        } catch (System.Exception ex) {
                            // A catch clause does not catch exceptions thrown by a sibling clause,
                            // so the wrapped SQL exceptions above pass straight out. This clause
                            // handles only failures that are not SqlException and copies their
                            // message into a new exception.
                            logger.LogError(ex, "Failed to process Report ({reportIdentifier} - SP:{storedProc}) with RepParmDataId: ({reportParamDataId})", rep.RepId.ToString() + " - " + rep.RepName, rep.RepStoredProcedure, repParmDataId);
                            throw new System.Exception(string.Format("Error while filling dataset: {0}", ex.Message), ex);
                        }
                    }
                } else {
                    // The API path returns at once and never uses the table created above.
                    return dataTable = await GetReportDataFromWB(rep.RepId, repParmDataId, rep.RepName);
                }
                return dataTable;
            }
            return null;
        }

        public class dataRequestBody {
            public int ReportParameterDataId { get; set; }
            public string RequestName { get; set; }
        }


        /// <summary>
        /// Gets the report data from WB. <see cref="HandleClientException(string, int, string, int)"/>
        /// </summary>
        private async Task<DataTable> GetReportDataFromWB(int ReportId, int RepParmDataId, string RepName) {
            try {
                using (var client = await GetClient()) {
                    // Report 17 gives the request name "Report17DataRequest". The
                    // ParentReportParameterDataId property is sent along, so a subreport request
                    // names its parent record.
                    var requestName = ("Report" + ReportId.ToString()) + "DataRequest";
                    var response = await client.PostAsync<HttpResponseMessage>(new ReportDetailDataRequest() { ReportParameterDataId = RepParmDataId, RequestName = requestName, ParentReportParameterDataId = ParentReportParameterDataId });

                    var responseBody = await response.Content.ReadAsStringAsync();
                    // HandleClientException always throws, so the header and body parsing below
                    // runs only for successful responses.
                    if (!response.IsSuccessStatusCode) {
                        HandleClientException(responseBody, ReportId, RepName, RepParmDataId);
                    }
                    // HttpHeaders.GetValues throws when the header is absent. Only the first value
                    // is used, as a JSON object that maps column names to ColumnProperty.
                    var columnTypes = response.Headers.GetValues("ReportColumnTypes").ToList();
                    var data = JsonObject.ParseArray(responseBody);

                    var colTypes = JsonConvert.DeserializeObject<Dictionary<string, ColumnProperty>>(columnTypes.First());

                    return DataTableHelper.ToDataTable(data, colTypes);
                }
            } catch (Exception ex) {
                logger.LogError(ex, "Failed to process Report ({reportIdentifier}) with RepParmDataId: ({reportParamDataId})", ReportId.ToString() + " - " + RepName, RepParmDataId);
                // Rethrowing with a bare throw keeps the original stack trace. Errors coming from
                // HandleClientException are logged there and a second time here.
                throw;
            }
        }

        /// <summary>
        /// Always ends by throwing ArgumentException. The message starts with the raw response
        /// body. If the body reads as a ClientException with a ResponseStatus, an error code of
        /// "WorkBookMessageException" shows only the message, and any other code adds the error
        /// code and stack trace. If the body cannot be read that way, the failure is swallowed and
        /// the raw-body message stays.
        /// </summary>
        private void HandleClientException(string response, int ReportId, string RepName, int RepParmDataId) {
            var exMessage = "Report({0}-{1}) with RepParmDataId ({2}) failed: {3}".Fmt(ReportId, RepName, RepParmDataId, response);
            if (!string.IsNullOrEmpty(response)) {
                try {
                    var clientException = JsonConvert.DeserializeObject<ClientException>(response);
                    if (clientException != null && clientException.ResponseStatus != null) {
                        if (clientException.ResponseStatus.ErrorCode == "WorkBookMessageException") {

                            exMessage = "Report({0}-{1}) with RepParmDataId ({2}) failed: \nMessage: {3}".Fmt(ReportId, RepName, RepParmDataId, clientException.ResponseStatus.Message);
                        } else {
                            exMessage = "Report({0}-{1}) with RepParmDataId ({2}) failed: \nMessage: {3} \n\nErrorCode: {4} \n\nStackTrace: {5}".Fmt(ReportId, RepName, RepParmDataId, clientException.ResponseStatus.Message, clientException.ResponseStatus.ErrorCode, clientException.ResponseStatus.StackTrace);
                        }

                    }
                } catch {
                }
            }
            logger.LogError(exMessage);
            throw new ArgumentException(exMessage);
        }




        /// <summary>
        /// Returns null when the record does not exist or belongs to a different report. Otherwise
        /// it returns the dataset rows that RepParmDataset yields for that record.
        /// </summary>
        public IQueryable<RepParmDatasetResult> GetReportParameter(int reportID, int repParmDataId) {
            var rpd = dc.RepParmDatas.SingleOrDefault(x => x.RepId == reportID && x.RepParmDataId == repParmDataId);
            if (rpd != null) {
                return dc.RepParmDataset(rpd.RepParmDataId);
            }
            return null;
        }

        public RepWatermark GetWatermark(int repParmDataId) {
            var watermarkId = dc.RepParmDatas.SingleOrDefault(x => x.RepParmDataId == repParmDataId).WatermarkID;
            // A watermark id that is null, zero or negative returns null without querying the
            // watermark table.
            if (watermarkId.HasValue && watermarkId > 0) {
                return dc.RepWatermarks.SingleOrDefault(x => x.RecId == watermarkId);
            }
            return null;
        }

        /// <summary>
        /// Throws when no layout has this id. The stored Binary structure is returned as a byte
        /// array.
        /// </summary>
        public byte[] GetReportLayout(int layoutID) {
            var layout = dc.RepLayouts.SingleOrDefault(x => x.LayoutId == layoutID);
            if (layout == null) {
                throw new Exception("Unable to find layout with id: {0}".Fmt(layoutID));
            }
            return layout.ReportStructure.ToArray();
        }

        public IQueryable<GetDevXpressReportLabelTextResult> GetLocalization(int layoutID, int lcid) {
            return dc.GetDevXpressReportLabelText(layoutID, lcid);
        }

        // overwrite: allows to overwrite existing reports
        // custom: adds the report to the custom report area
        public int SaveLayout(int layoutID, int reportID, int userID, byte[] data, string layoutName, bool overwrite = false, bool custom = false) {
            RepLayout repLayout;
            var existing = dc.RepLayouts.Where(x => x.LayoutId == layoutID);
            if (existing.Count() > 0) {
                if (!overwrite) {
                    throw new Exception("You are about overwrite a already existing report");
                }
                var updateable = existing.First();
                if (updateable.LayoutId != layoutID || updateable.RepId != reportID) {
                    throw new Exception("There is a report layout mismatch.\nPlease try to reopen the report designer.");
                }
                // Outside the master database, layouts with ids below 10000 cannot be overwritten.
                // For example, 9999 is refused and 10000 is accepted.
                if (dc.IsMasterDatabase() == false && updateable.LayoutId < 10000) {
                    throw new Exception("You can not overwrite a standart layout");
                }
                updateable.ReportStructure = data;
                updateable.LayoutName = layoutName;
                repLayout = updateable;
            } else {
                repLayout = new RepLayout();
                // The new id comes from the context's GetNewRepLayoutId function, with the custom
                // flag passed through.
                repLayout.LayoutId = dc.GetNewRepLayoutId(custom).Value;
                repLayout.LayoutName = layoutName;
                repLayout.RepId = reportID;
                repLayout.ReportStructure = data;
                repLayout.IsActive = true;
                repLayout.IsDefault = false;
                dc.RepLayouts.InsertOnSubmit(repLayout);
            }

            // Both paths stamp the edit time and the user before a single SubmitChanges saves the
            // insert or the update.
            repLayout.LastEditDate = DateTime.Now;
            repLayout.Uid = userID;
            dc.SubmitChanges();
            return repLayout.LayoutId;
        }

        /// <summary>
        /// Returns 0 when no layout has this name. SingleOrDefault throws when more than one layout
        /// shares it.
        /// </summary>
        public int GetLayoutIDFromName(string layoutName) {
            var repLayout = dc.RepLayouts.SingleOrDefault(x => x.LayoutName == layoutName);
            if (repLayout != null) {
                return repLayout.LayoutId;
            }
            return 0;
        }

        public string GetLayoutNameFromID(int layoutID) {
            var repLayout = dc.RepLayouts.SingleOrDefault(x => x.LayoutId == layoutID);
            if (repLayout != null) {
                return repLayout.LayoutName;
            }
            return "WorkBookReport";
        }

        /// <summary>
        /// Refresh with OverwriteCurrentValues reloads the row from the database, which discards
        /// any unsaved edits the shared context holds for it.
        /// </summary>
        public RepParmData GetRepParmDataFull(int repParmDataId) {
            var retVal = dc.RepParmDatas.SingleOrDefault(x => x.RepParmDataId == repParmDataId);
            if (retVal == null) {
                throw new ArgumentOutOfRangeException("repParmDataId", "The repParmDataId: {0} was not found!".Fmt(repParmDataId));
            }
            dc.Refresh(RefreshMode.OverwriteCurrentValues, retVal);
            return retVal;
        }

        /// <summary>
        /// Copies only the language, output currency, active company and font into a new record and
        /// queues it for insert. The record is not written until a later SubmitChanges, such as
        /// SaveRepParmDataFull, runs.
        /// </summary>
        public RepParmData CreateRepParmData(int copyFrom) {
            //Much easier to reload it
            var copyFromRepParmData = GetRepParmDataFull(copyFrom);
            var retVal = new RepParmData();
            retVal.LCID = copyFromRepParmData.LCID;
            retVal.OutputCurrencyID = copyFromRepParmData.OutputCurrencyID;
            retVal.ActiveCompId = copyFromRepParmData.ActiveCompId;
            retVal.FontName = copyFromRepParmData.FontName;
            dc.RepParmDatas.InsertOnSubmit(retVal);
            return retVal;
        }

        public void DeleteTempRepParmData(int repParmDataId) {
            // Only records whose UID is null are deleted. Their list rows go in the same
            // SubmitChanges, and any other id is ignored.
            var repParmData = dc.RepParmDatas.SingleOrDefault(x => x.RepParmDataId == repParmDataId && x.UID == null);
            if (repParmData != null) {
                dc.Refresh(RefreshMode.OverwriteCurrentValues, repParmData);
                dc.RepParmDatas.DeleteOnSubmit(repParmData);
                dc.RepParmDataLists.DeleteAllOnSubmit(dc.RepParmDataLists.Where(x => x.RepParmDataId == repParmDataId));
                dc.SubmitChanges();
            }
        }

        /// <summary>
        /// SubmitChanges writes every pending change in the shared context, not just this entity.
        /// The id is read only after the submit.
        /// </summary>
        public int SaveRepParmDataFull(RepParmData repParmData) {
            dc.SubmitChanges();
            return repParmData.RepParmDataId;
        }

        /// <summary>
        /// Each get returns a new array, so a caller that changes it does not affect other callers.
        /// </summary>
        public char[] DisallowedCharetersInReportName {
            get {
                return new char[] { '/', '\\', '.', ',', '-', '{', '}', ' ' };
            }
        }

        public char ReplaceWithInReportName {
            get {
                return 'x';
            }
        }

        /// <summary>
        /// A zero id is refused with an exception. The method returns true only when the layout
        /// exists and belongs to the given report.
        /// </summary>
        public bool CheckSubreport(int layoutId, int reportId) {
            if (layoutId == 0 || reportId == 0) {
                throw new Exception("ReportId or LayoutId cannot be null");
            }
            var layoutExists = dc.RepLayouts.Where(x => x.LayoutId == layoutId && x.RepId == reportId).SingleOrDefault();
            if (layoutExists == null) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies the RefType and ValueId of every list row from the root record onto the subreport
        /// record, then saves. Existing rows are not checked, so a second call adds the same rows
        /// again.
        /// </summary>
        public void PutSubReportRepParmDataList(int rootRepParmDataId, int subReportRepParmDataId) {
            var rootList = dc.RepParmDataLists.Where(x => x.RepParmDataId == rootRepParmDataId);
            var rootListCopy = new List<RepParmDataList>();
            foreach (var item in rootList) {
                var newItem = new RepParmDataList();
                newItem.RepParmDataId = subReportRepParmDataId;
                newItem.RefType = item.RefType;
                newItem.ValueId = item.ValueId;
                rootListCopy.Add(newItem);
            }
            dc.RepParmDataLists.InsertAllOnSubmit(rootListCopy);
            dc.SubmitChanges();
        }
    }

    /// <summary>
    /// One instance per column, read from the ReportColumnTypes header and keyed by column name.
    /// </summary>
    public class ColumnProperty {
        public ColumnProperty(){

        }
        public string Name { get; set; }
        public bool Nullable { get; set; }
    }

    /// <summary>
    /// The shape of an API error body. HandleClientException reads only its ResponseStatus.
    /// </summary>
    public class ClientException {
        public ResponseStatus ResponseStatus { get; set; }
    }

    public class ResponseStatus {
        public string ErrorCode { get; set; }
        public string Message { get; set; }
        public string StackTrace { get; set; }
    }
}
