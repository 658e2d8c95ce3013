/*
 * Connects LINQ to SQL to the report database and exposes the tables and database routines that
 * ReportDomainService reads and writes. Each table property calls GetTable on an attribute-mapped
 * entity type, so it returns a queryable table bound to this context that runs SQL only when
 * enumerated or submitted. The routines come in three kinds: stored procedures that return one
 * result set (ISingleResult); composable table functions that return IQueryable and can be
 * filtered or joined inside a larger query; and a scalar function and a command procedure whose
 * return value is cast to the declared type. Every constructor hands the base class the same
 * static attribute mapping source.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Linq;
using System.Reflection;

namespace WorkBook.Server.Services.Report
{
    /// <summary>
    /// LINQ to SQL context of the report domain service (ReportDomainService): the report definitions, the users'
    /// report parameter data and lists, layouts, watermarks, languages and the report procedures it calls, on the
    /// entities of this namespace (and Report_Output of WorkBook.Server.Report). Tables and procedures are those
    /// the service uses.
    /// </summary>
    [DatabaseAttribute(Name = "wbMaster")]
    public class ReportDataClassesDataContext : DataContext
    {
        /// <summary>
        /// Static so the attribute-based mapping metadata is built once and shared by every context
        /// instance instead of being rebuilt per request.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the "ConnectionString" entry from the application configuration; if that entry is
        /// missing the indexer returns null, and construction fails on the ConnectionString access.
        /// </summary>
        public ReportDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        /// <summary>
        /// The remaining overloads take an explicit connection string or open connection, and
        /// optionally a different mapping source; without one they use the shared static source.
        /// </summary>
        public ReportDataClassesDataContext(string connection) : base(connection, mappingSource)
        {
        }

        public ReportDataClassesDataContext(System.Data.IDbConnection connection) : base(connection, mappingSource)
        {
        }

        public ReportDataClassesDataContext(string connection, MappingSource mappingSource) : base(connection, mappingSource)
        {
        }

        public ReportDataClassesDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Like the other table properties, this returns the context's table for the type; queries
        /// built on it run when enumerated, and inserts and deletes wait for SubmitChanges.
        /// </summary>
        public Table<Rep> Reps
        {
            get { return this.GetTable<Rep>(); }
        }

        public Table<RepParm> RepParms
        {
            get { return this.GetTable<RepParm>(); }
        }

        public Table<RepParmData> RepParmDatas
        {
            get { return this.GetTable<RepParmData>(); }
        }

        public Table<RepParmDataList> RepParmDataLists
        {
            get { return this.GetTable<RepParmDataList>(); }
        }

        public Table<RepFileSetting> RepFileSettings
        {
            get { return this.GetTable<RepFileSetting>(); }
        }

        public Table<RepLayout> RepLayouts
        {
            get { return this.GetTable<RepLayout>(); }
        }

        public Table<RepWatermark> RepWatermarks
        {
            get { return this.GetTable<RepWatermark>(); }
        }

        public Table<Lang> Langs
        {
            get { return this.GetTable<Lang>(); }
        }

        public Table<LanguageLayerLookup> LanguageLayerLookups
        {
            get { return this.GetTable<LanguageLayerLookup>(); }
        }

        public Table<Currency> Currencies
        {
            get { return this.GetTable<Currency>(); }
        }

        public Table<JobInvoice> JobInvoices
        {
            get { return this.GetTable<JobInvoice>(); }
        }

        public Table<JobPrice> JobPrices
        {
            get { return this.GetTable<JobPrice>(); }
        }

        public Table<JobInvoiceAccrualDetail> JobInvoiceAccrualDetails
        {
            get { return this.GetTable<JobInvoiceAccrualDetail>(); }
        }

        public Table<OneTimeToken> OneTimeTokens
        {
            get { return this.GetTable<OneTimeToken>(); }
        }

        /// <summary>
        /// The report output rows live in another namespace; SaveReportOutputData reads the newest
        /// one for the current user and report after the report procedure has run.
        /// </summary>
        public Table<WorkBook.Server.Report.Report_Output> Report_Outputs
        {
            get { return this.GetTable<WorkBook.Server.Report.Report_Output>(); }
        }

        public Table<ApplicationReportMenu> ApplicationReportMenus
        {
            get { return this.GetTable<ApplicationReportMenu>(); }
        }

        public Table<ValueList> ValueLists
        {
            get { return this.GetTable<ValueList>(); }
        }

        // The mail draft, its attachments and the author's signature that PrintReportToEmailAttachment writes and
        // reads: the same tables' entities of the mail sidebar (Topbar) and my settings contexts.
        public Table<WorkBook.Server.Services.Topbar.MailDraft> MailDrafts
        {
            get { return this.GetTable<WorkBook.Server.Services.Topbar.MailDraft>(); }
        }

        public Table<WorkBook.Server.Services.Topbar.MailAttachment> MailAttachments
        {
            get { return this.GetTable<WorkBook.Server.Services.Topbar.MailAttachment>(); }
        }

        public Table<WorkBook.Server.Services.Topbar.MySettings.Emp> Emps
        {
            get { return this.GetTable<WorkBook.Server.Services.Topbar.MySettings.Emp>(); }
        }

        /// <summary>
        /// ExecuteMethodCall reads this method's Function and Parameter attributes and pairs the
        /// argument array with the parameters by position, so the values must follow the method's
        /// parameter order. The result can be enumerated only once. ReportDomainService passes a
        /// null URI to list reports for no particular page.
        /// </summary>
        [Function(Name = "dbo.RepGetReportListSL")]
        public ISingleResult<RepGetReportListSLResult> RepGetReportListSL([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "LCID", DbType = "Int")] System.Nullable<int> lCID, [Parameter(Name = "URI", DbType = "NVarChar(255)")] string uRI)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, lCID, uRI);
            return ((ISingleResult<RepGetReportListSLResult>)(result.ReturnValue));
        }

        /// <summary>
        /// Returns the reports for the report editor menu; GetReportEditorMenu groups the rows by
        /// EnumVal.
        /// </summary>
        [Function(Name = "dbo.RepGetReportListEditor")]
        public ISingleResult<RepGetReportListEditorResult> RepGetReportListEditor([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "LCID", DbType = "Int")] System.Nullable<int> lCID)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, lCID);
            return ((ISingleResult<RepGetReportListEditorResult>)(result.ReturnValue));
        }

        /// <summary>
        /// Besides the rows, the procedure's return value is read by GetRepParmControlList as an
        /// error id, where any non-zero value is turned into an exception.
        /// </summary>
        [Function(Name = "dbo.RepParmGetControlList")]
        public ISingleResult<RepParmGetControlListResult> RepParmGetControlList([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "RepId", DbType = "Int")] System.Nullable<int> repId, [Parameter(Name = "LCID", DbType = "Int")] System.Nullable<int> lCID)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, repId, lCID);
            return ((ISingleResult<RepParmGetControlListResult>)(result.ReturnValue));
        }

        /// <summary>
        /// Lists the selectable entries of one list parameter; the service passes null for RefId
        /// and JobId and matches the rows' RecId against saved ValueIds.
        /// </summary>
        [Function(Name = "dbo.RepParmGetList")]
        public ISingleResult<RepParmGetListResult> RepParmGetList([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "ParmId", DbType = "Int")] System.Nullable<int> parmId, [Parameter(Name = "LCID", DbType = "Int")] System.Nullable<int> lCID, [Parameter(Name = "ActiveCompId", DbType = "Int")] System.Nullable<int> activeCompId, [Parameter(Name = "RefId", DbType = "Int")] System.Nullable<int> refId, [Parameter(Name = "JobId", DbType = "Int")] System.Nullable<int> jobId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, parmId, lCID, activeCompId, refId, jobId);
            return ((ISingleResult<RepParmGetListResult>)(result.ReturnValue));
        }

        /// <summary>
        /// IsComposable maps a table-valued function, so CreateMethodCallQuery returns a query that
        /// runs only when enumerated and can be extended with further LINQ operators before it
        /// reaches the database.
        /// </summary>
        [Function(Name = "dbo.RepParmDataset", IsComposable = true)]
        public IQueryable<RepParmDatasetResult> RepParmDataset([Parameter(Name = "RepParmDataId", DbType = "Int")] System.Nullable<int> repParmDataId)
        {
            return this.CreateMethodCallQuery<RepParmDatasetResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), repParmDataId);
        }

        /// <summary>
        /// Composable in the same way; GetReportLableTranslation returns this query to the client
        /// unexecuted.
        /// </summary>
        [Function(Name = "dbo.GetDevXpressReportLabelText", IsComposable = true)]
        public IQueryable<GetDevXpressReportLabelTextResult> GetDevXpressReportLabelText([Parameter(Name = "LayoutId", DbType = "Int")] System.Nullable<int> layoutId, [Parameter(Name = "LCID", DbType = "Int")] System.Nullable<int> lCID)
        {
            return this.CreateMethodCallQuery<GetDevXpressReportLabelTextResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), layoutId, lCID);
        }

        /// <summary>
        /// A scalar function executed at once through ExecuteMethodCall; its result is cast to
        /// int?, so a database null comes back as null. InvokeSetLayoutId uses it when the invoice
        /// or price has no layout of its own.
        /// </summary>
        [Function(Name = "dbo.GetDefaultReportLayout", IsComposable = true)]
        public System.Nullable<int> GetDefaultReportLayout([Parameter(Name = "RepId", DbType = "Int")] System.Nullable<int> repId, [Parameter(Name = "JobId", DbType = "Int")] System.Nullable<int> jobId)
        {
            return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), repId, jobId).ReturnValue));
        }

        /// <summary>
        /// Returns the procedure's return value as int; SaveReportOutputData calls it with a null
        /// job id before running a report procedure.
        /// </summary>
        [Function(Name = "dbo.UpdateDirtyJobs")]
        public int UpdateDirtyJobs([Parameter(Name = "JobId", DbType = "Int")] System.Nullable<int> jobId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobId);
            return ((int)(result.ReturnValue));
        }
    }
}
