using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using GetDevXpressReportLabelTextResult = WorkBook.Server.Services.Report.GetDevXpressReportLabelTextResult;
using RepParmDatasetResult = WorkBook.Server.Services.Report.RepParmDatasetResult;

namespace WorkBook.Server.Report
{
    /// <summary>
    /// Provides data on the server site for filling WorkBook reports.
    /// </summary>
    public class ServerReportDataAccess : PelreTiaReportsDataAccess
    {
        ReportDataClassesDataContext dc;

        public string WorkBookConnectionString { get; set; }

        /// <summary>
        /// The report output ID.
        /// </summary>
        public int ReportOutputId { get; set; }

        /// <summary>
        /// Use the new WorkBook 8.1 base report system 
        /// where the structures are stored in the Output_ tables.
        /// </summary>
        public bool UseNewLoad { get; set; }

        /// <summary>
        /// Create a new instance of ServerReportDataAccess.
        /// </summary>
        /// <param name="connectionString">A connection stirng to the WorkBook database.</param>
        public ServerReportDataAccess(string connectionString)
        {
            WorkBookConnectionString = connectionString;
            dc = new ReportDataClassesDataContext(connectionString);
            // A command timeout of int.MaxValue seconds means LINQ to SQL calls on this context
            // effectively never time out, so long stored procedures are not cut off.
            dc.CommandTimeout = int.MaxValue;
        }

        /// <summary>
        /// Get the report output id of a subreport by tag.
        /// </summary>
        /// <param name="tag">The tag of the subreport.</param>
        /// <returns>A report output id.</returns>
        public int GetSubReportOutputId(string tag)
        {
            return dc.Report_Outputs.Single(x => x.Tag == tag && x.ParentId == ReportOutputId).ReportOutputId;
        }


        /// <summary>
        /// get the data for the passed report id.
        /// </summary>
        /// <param name="reportID">the id of the report</param>
        /// <param name="userID">the id of the user</param>
        /// <returns>a datatable filled with the relevant data</returns>
        public DataTable GetReportDataSource(int reportID, int userID, string tag = null)
        {
            if (UseNewLoad)
            {
                // Single throws when ReportOutputId matches no row or several, so ReportOutputId
                // must be set to an existing output before loading with UseNewLoad.
                Report_Output reportOutput = dc.Report_Outputs.Single(x => x.ReportOutputId == ReportOutputId);
                Rep report = dc.Reps.Single(x => x.RepId == reportOutput.RepId);

                DataTable dt = new DataTable();

                // Procedure to fill datasets.
                using (SqlDataAdapter adapter = new SqlDataAdapter(string.Format("SELECT * FROM [{0}] WHERE ReportOutputId = @ReportOutputId", report.LocalOutputTable.Replace("]", "]]")), new SqlConnection(WorkBookConnectionString)))
                {
                    adapter.SelectCommand.Parameters.AddWithValue("@ReportOutputId", ReportOutputId);
                    adapter.Fill(dt);
                }

                return dt;
            }
            else
            {
                // Find the report.
                Rep r = dc.Reps.SingleOrDefault(x => x.RepId == reportID);
                RepParmData repParmData = dc.RepParmDatas.SingleOrDefault(x => x.RepId == reportID && x.UID == userID);
                // UpdateDirtyJobs runs before the report procedure executes, even when the report
                // or its parameter row is missing and null is returned.
                dc.UpdateDirtyJobs(null);

                // Both the report and this user's parameter row must exist; otherwise the caller
                // gets null rather than an empty table.
                if (r != null && repParmData != null)
                {
                    DataTable dataTable = new DataTable("WorkBook");
                    // Procedure to fill datasets.

                    using (SqlConnection connection = new SqlConnection(WorkBookConnectionString))
                    {
                        SqlCommand command = connection.CreateCommand();
                        // The procedure name is read from Rep.RepStoredProcedure and placed in the
                        // command text; it receives the parameter row id as its only argument.
                        command.CommandText = string.Format("EXEC {0} @RepParmDataId", r.RepStoredProcedure);
                        command.Parameters.AddWithValue("@RepParmDataId", repParmData.RepParmDataId);
                        command.CommandTimeout = Int32.MaxValue;
                        try
                        {
                            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                            {
                                adapter.Fill(dataTable);
                            }
                        }
                        catch (Exception exception)
                        {
                            // The message of the original error is kept in the new text and the
                            // original stays as the inner exception.
                            throw new Exception(string.Format("Error while filling dataset: {0}", exception.Message), exception);
                        }
                    }

                    return dataTable;
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Get the report parameters for the passed reportid.
        /// </summary>
        /// <param name="reportID">the id of the report</param>
        /// <param name="userID">the id of the user</param>
        /// <returns>a iqueryable of report parameters</returns>
        public IQueryable<RepParmDatasetResult> GetReportParameter(int reportID, int userID)
        {
            if (UseNewLoad)
            {
                Report_Output reportOutput = dc.Report_Outputs.Single(x => x.ReportOutputId == ReportOutputId);
                // The ExecuteQuery placeholder {0} becomes a SQL parameter, not text substitution.
                return dc.ExecuteQuery<RepParmDatasetResult>("SELECT ParmName, ParmCaption, CtlSource, DataType, Result FROM Output_RepParams WHERE ReportOutputId = {0}", ReportOutputId).AsQueryable();
            }
            else
            {
                RepParmData repParmData = dc.RepParmDatas.SingleOrDefault(x => x.RepId == reportID && x.UID == userID);
                if (repParmData != null)
                    return dc.RepParmDataset(repParmData.RepParmDataId);
            }

            // Returned only when the old load finds no parameter row for this report and user.
            return null;
        }

        /// <summary>
        /// Gets the watermark for the passed report and user.
        /// </summary>
        /// <param name="reportID">The id of the report</param>
        /// <param name="userID">The id of the user</param>
        /// <returns></returns>
        public RepWatermark GetWatermark(int reportID, int userID)
        {
            int? watermarkId;
            if (!UseNewLoad)
                watermarkId = dc.RepParmDatas.Where(x => x.RepId == reportID && x.UID == userID).Select(x => x.WatermarkID).SingleOrDefault();
            else
            {
                Report_Output reportOutput = dc.Report_Outputs.Single(x => x.ReportOutputId == ReportOutputId);
                watermarkId = reportOutput.WatermarkId;
            }

            // A watermark id of zero or below means no watermark.
            if (watermarkId.HasValue && watermarkId > 0 && watermarkId != null)
                return dc.RepWatermarks.SingleOrDefault(x => x.RecId == watermarkId);
            else
                return null;
        }

        /// <summary>
        /// gets the report layout for the passed id
        /// </summary>
        /// <param name="layoutID">the id of the layout</param>
        /// <returns>a byte array - the report layout</returns>
        public byte[] GetReportLayout(int layoutID)
        {
            RepLayout repLayout = dc.RepLayouts.SingleOrDefault(x => x.LayoutId == layoutID);
            // A missing layout gives null from SingleOrDefault, so this throws rather than
            // returning an empty array.
            return repLayout.ReportStructure.ToArray();
        }

        /// <summary>
        /// Gets the localization of a report in a specific lcid.
        /// </summary>
        /// <param name="layoutID">The report layout ID.</param>
        /// <param name="lcid">The LCID to localize it to.</param>
        /// <returns></returns>
        public IQueryable<GetDevXpressReportLabelTextResult> GetLocalization(int layoutID, int lcid)
        {
            return dc.GetDevXpressReportLabelText(layoutID, lcid);

        }

        /// <summary>
        /// Save a report.
        /// </summary>
        /// <param name="layoutID">The layout ID of the report. Can be 0 if it is a new report or "" to overwrite the one with the same name.</param>
        /// <param name="reportID">The report ID. Needed for creation.</param>
        /// <param name="userID">The user ID. Needed for creation.</param>
        /// <param name="data">The report structure.</param>
        /// <param name="layoutName">The name of the report</param>
        /// <param name="overwrite">Overwrite the report with the same name or raise an error.</param>
        /// <returns>Returns the layout ID.</returns>
        public int SaveLayout(int layoutID, int reportID, int userID, byte[] data, string layoutName, bool overwrite = false)
        {
            RepLayout rl;
            // Try and find it
            var q = dc.RepLayouts.Where(x => x.LayoutId == layoutID);
            // Only the layout id is matched; with id 0 nothing is found and a new layout is
            // created.
            if (q.Count() > 0)
            {
                // The report exists!
                if (overwrite == false)
                    // We will throw an error, as we only want to save it if we are allowed to overwrite.
                    throw new Exception("You are about overwrite a already existing report");
                else
                {
                    // We are allowed to overwrite (This is not a SaveAs).
                    rl = q.First();

                    bool? isMaster = dc.IsMasterDatabase();

                    // If we are not on the isMasterDatabase, and the report id is below 10.000
                    // it means that it is a standard report - which cannot be overwritten.
                    if (isMaster == false && rl.LayoutId < 10000)
                        throw new Exception("You can not overwrite a standart layout");

                    // We are eiher on the isMaster db - or the report is customized / was created by another technician.
                    rl.ReportStructure = data;
                    // RepId is left unchanged when overwriting; only structure and name are
                    // replaced.
                    rl.LayoutName = layoutName;
                }
            }
            else
            {
                // The report 
                rl = new RepLayout();
                // The new id comes from the database, not from layoutID, so the caller must use
                // the returned value.
                rl.LayoutId = dc.GetNewRepLayoutId().Value;
                rl.LayoutName = layoutName;
                rl.RepId = reportID;
                rl.ReportStructure = data;

                dc.RepLayouts.InsertOnSubmit(rl);
            }
            dc.SubmitChanges();
            return rl.LayoutId;
        }

        /// <summary>
        /// Get the layout ID for the passed layout name.
        /// </summary>
        /// <param name="layoutName">The name of the layout.</param>
        /// <returns>The ID.</returns>
        public int GetLayoutIDFromName(string layoutName)
        {
            // SingleOrDefault throws if two layouts share the same name; 0 means no layout of that
            // name exists.
            RepLayout rl = dc.RepLayouts.SingleOrDefault(x => x.LayoutName == layoutName);
            if (rl != null)
                return rl.LayoutId;
            else
                return 0;
        }

        /// <summary>
        /// Get the layout name for the passed layout ID.
        /// </summary>
        /// <param name="layoutID">The layout ID.</param>
        /// <returns>The name of the layout</returns>
        public string GetLayoutNameFromID(int layoutID)
        {
            // An unknown id gives the fallback name "WorkBookReport" instead of null.
            RepLayout rl = dc.RepLayouts.SingleOrDefault(x => x.LayoutId == layoutID);
            if (rl != null)
                return rl.LayoutName;
            else
                return "WorkBookReport";
        }

        /// <summary>
        /// Gets the report parameter data on the server site.
        /// </summary>
        /// <param name="userId">the id of the user</param>
        /// <param name="reportId">the id of the report</param>
        /// <returns>the repParmData</returns>
        public RepParmData GetRepParmDataFull(int userId, int reportId)
        {
            // This does not support UseNewLoad

            RepParmData repParmData = dc.RepParmDatas.SingleOrDefault(x => x.UID == userId && x.RepId == reportId);

            if (repParmData == null)
            {
                repParmData = new RepParmData();
                repParmData.UID = userId;
                repParmData.RepId = reportId;
                // A missing row is created and saved at once so later reads and
                // SaveRepParmDataFull work on a tracked entity with database defaults.
                dc.RepParmDatas.InsertOnSubmit(repParmData);
                dc.SubmitChanges();
            }

            // The refresh pulls in values the database set on insert or changed since the context
            // last read the row.
            dc.Refresh(System.Data.Linq.RefreshMode.OverwriteCurrentValues, repParmData);
            return repParmData;
        }

        /// <summary>
        /// Saves the reportParmData
        /// </summary>
        /// <param name="repParmData">the report ParmData</param>
        public void SaveRepParmDataFull(RepParmData repParmData)
        {
            // This does not support UseNewLoad

            dc.SubmitChanges();
        }

        /// <summary>
        /// Disallowed characters when saving a report with a different name
        /// </summary>
        public char[] DisallowedCharetersInReportName
        {
            // If the user want to save a report with any of the following charaters, they will be blocked
            // The user will be given a warning.
            get { return new char[] { '/', '\\', '.', ',', '-', '{', '}', ' ' }; }
        }

        /// <summary>
        /// If a character exist in the report name, it will be replaced with the following character
        /// </summary>
        public char ReplaceWithInReportName
        {
            // Each disallowed character in a report name is replaced with this character.
            get { return 'x'; }
        }
    }
}
