/*
 * Declares the tables and database functions of the report context. Each table property calls
 * GetTable, and the queries built on it run only when enumerated. The scalar functions and the
 * procedure run at once through ExecuteMethodCall and cast ReturnValue. The composable
 * table-valued functions return queries through CreateMethodCallQuery that run later. The only
 * constructor takes a connection string, so the caller decides which database is used.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;
using WorkBook.Server.Report;
using GetDevXpressReportLabelTextResult = WorkBook.Server.Services.Report.GetDevXpressReportLabelTextResult;
using RepParmDatasetResult = WorkBook.Server.Services.Report.RepParmDatasetResult;

namespace WorkBook.Server
{
    /// <summary>
    /// LINQ to SQL context of ServerReportDataAccess, written from its calls: the report tables of
    /// WorkBook.Server.Report's entities and the report functions, mapped as the report server's (040) context maps
    /// the same objects.
    /// </summary>
    [Database(Name = "wbMaster")]
    internal partial class ReportDataClassesDataContext : DataContext
    {
        /// <summary>
        /// A single static mapping source is shared by every instance of the context.
        /// </summary>
        private static readonly MappingSource mappingSource = new AttributeMappingSource();

        public ReportDataClassesDataContext(string connection) : base(connection, mappingSource)
        {
        }

        /// <summary>
        /// GetTable returns the same Table object for a type within one context, so repeated reads
        /// of these properties are cheap.
        /// </summary>
        public Table<Rep> Reps => GetTable<Rep>();

        public Table<RepLayout> RepLayouts => GetTable<RepLayout>();

        public Table<RepParmData> RepParmDatas => GetTable<RepParmData>();

        public Table<RepWatermark> RepWatermarks => GetTable<RepWatermark>();

        public Table<Report_Output> Report_Outputs => GetTable<Report_Output>();

        /// <summary>
        /// This function is not marked composable, so LINQ to SQL calls it as a stored procedure.
        /// The cast reads its integer return value, and a null jobId is sent as NULL.
        /// </summary>
        [Function(Name = "dbo.UpdateDirtyJobs")]
        public int UpdateDirtyJobs([Parameter(Name = "JobId", DbType = "Int")] int? jobId) =>
            (int)ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), jobId).ReturnValue;

        /// <summary>
        /// Returns a composable query that runs when enumerated, so it must be enumerated before
        /// the context is disposed.
        /// </summary>
        [Function(Name = "dbo.RepParmDataset", IsComposable = true)]
        public IQueryable<RepParmDatasetResult> RepParmDataset([Parameter(Name = "RepParmDataId", DbType = "Int")] int? repParmDataId) =>
            CreateMethodCallQuery<RepParmDatasetResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), repParmDataId);

        [Function(Name = "dbo.GetDevXpressReportLabelText", IsComposable = true)]
        public IQueryable<GetDevXpressReportLabelTextResult> GetDevXpressReportLabelText([Parameter(Name = "LayoutId", DbType = "Int")] int? layoutId, [Parameter(Name = "LCID", DbType = "Int")] int? lCID) =>
            CreateMethodCallQuery<GetDevXpressReportLabelTextResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), layoutId, lCID);

        /// <summary>
        /// The result is null when the function returns NULL.
        /// </summary>
        [Function(Name = "dbo.IsMasterDatabase", IsComposable = true)]
        public bool? IsMasterDatabase() =>
            (bool?)ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod()).ReturnValue;

        /// <summary>A new layout id; ServerReportDataAccess asks without Custom, the report server's default (false).</summary>
        [Function(Name = "dbo.GetNewRepLayoutId", IsComposable = true)]
        public int? GetNewRepLayoutId([Parameter(Name = "Custom", DbType = "Bit")] bool? custom = false) =>
            (int?)ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), custom).ReturnValue;
    }
}
