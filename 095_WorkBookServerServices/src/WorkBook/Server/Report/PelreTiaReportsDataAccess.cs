using System.Data;
using System.Linq;
using GetDevXpressReportLabelTextResult = WorkBook.Server.Services.Report.GetDevXpressReportLabelTextResult;
using RepParmDatasetResult = WorkBook.Server.Services.Report.RepParmDatasetResult;

namespace WorkBook.Server.Report
{
    /// <summary>
    /// What a WorkBook report and its subreports read and save through: the report's data, parameters, layout,
    /// translations and watermark. Written from its callers (WorkBookReport, XRWorkBookSubreportControl, the report
    /// printing of the domain services) and its one implementation, ServerReportDataAccess, which implements these
    /// members without override: so an interface.
    /// </summary>
    public interface PelreTiaReportsDataAccess
    {
        int GetSubReportOutputId(string tag);

        DataTable GetReportDataSource(int reportID, int userID, string tag = null);

        IQueryable<RepParmDatasetResult> GetReportParameter(int reportID, int userID);

        RepWatermark GetWatermark(int reportID, int userID);

        byte[] GetReportLayout(int layoutID);

        IQueryable<GetDevXpressReportLabelTextResult> GetLocalization(int layoutID, int lcid);

        int SaveLayout(int layoutID, int reportID, int userID, byte[] data, string layoutName, bool overwrite = false);

        int GetLayoutIDFromName(string layoutName);

        string GetLayoutNameFromID(int layoutID);

        RepParmData GetRepParmDataFull(int userId, int reportId);

        void SaveRepParmDataFull(RepParmData repParmData);

        /// <summary>Characters that a report's name may not hold (replaced by ReplaceWithInReportName).</summary>
        char[] DisallowedCharetersInReportName { get; }

        char ReplaceWithInReportName { get; }
    }
}
