/*
 * Maps the finance settings tables and stored procedures onto LINQ to SQL. Three tables are read
 * through GetTable, and six procedure wrappers each pass their own arguments to ExecuteMethodCall,
 * which reads the wrapper's Function and Parameter attributes to build the command. Wrappers with
 * a ref parameter copy the output value back after the call. Four wrappers return the procedure's
 * integer return code, and two return an ISingleResult that can be enumerated only once. All
 * instances share one attribute mapping source.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace WorkBook.Server.Services.Setup.Finance
{
    using FinYear = WorkBook.Server.Services.FinanceAdministrator.FinYear;
    using FinPeriod = WorkBook.Server.Services.FinanceAdministrator.FinPeriod;
    using FinPeriodCheckList = WorkBook.Server.Services.FinanceAdministrator.Monthly.FinPeriodCheckList;

    /// <summary>
    /// The data context of the finance settings (written from FinanceSettingsDomainService): the finance years and periods
    /// (the part's FinanceAdministrator entities, as the financial-end context maps them), the period checklist (the
    /// monthly checklist's entity) and the procedures the service runs, mapped as the part's other contexts map them
    /// where one does (FinPeriodCheckListInitialize, FinDeleteYear, FinYearRename; FinCreateYear and FinPeriodMove with
    /// the service's own forms: a RecordId output, a return code).
    /// </summary>
    public class FinanceSettingsDataClassesDataContext : DataContext
    {
        /// <summary>
        /// Built once and shared by every instance, so the attribute model of the mapped types is
        /// read once and not again for each new context.
        /// </summary>
        private static readonly MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the connection string named ConnectionString from the application configuration.
        /// If that entry is absent, the indexer returns null and reading its ConnectionString
        /// throws NullReferenceException before the base constructor runs.
        /// </summary>
        public FinanceSettingsDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public FinanceSettingsDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public FinanceSettingsDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Each access asks the context for its table object. Queries built on it are deferred and
        /// run against the database only when they are enumerated.
        /// </summary>
        public Table<FinYear> FinYears
        {
            get { return this.GetTable<FinYear>(); }
        }

        public Table<FinPeriod> FinPeriods
        {
            get { return this.GetTable<FinPeriod>(); }
        }

        public Table<FinPeriodCheckList> FinPeriodCheckLists
        {
            get { return this.GetTable<FinPeriodCheckList>(); }
        }

        /// <summary>
        /// RecordId is sent in and read back as an output value. The error rows come back as an
        /// ISingleResult, which can be enumerated only once, so copy it to a list if it is needed
        /// twice.
        /// </summary>
        [Function(Name="dbo.FinProjectCheckSetup")]
        public ISingleResult<FinProjectCheckSetupResult> FinProjectCheckSetup([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="CompId", DbType="Int")] System.Nullable<int> compId, [Parameter(Name="ReturnErrorDetails", DbType="Bit")] System.Nullable<bool> returnErrorDetails, [Parameter(Name="RecordId", DbType="Int")] ref System.Nullable<int> recordId)
        {
            // The arguments must stay in the same order as the method's parameters, because
            // ExecuteMethodCall pairs them by position with the Parameter attributes it finds
            // through GetCurrentMethod. For the same reason, GetParameterValue(3) below is
            // recordId, the fourth parameter.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, returnErrorDetails, recordId);
            recordId = ((System.Nullable<int>)(result.GetParameterValue(3)));
            return ((ISingleResult<FinProjectCheckSetupResult>)(result.ReturnValue));
        }

        [Function(Name="dbo.FinPeriodCheckListInitialize")]
        public int FinPeriodCheckListInitialize([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="CompId", DbType="Int")] System.Nullable<int> compId, [Parameter(Name="FinPeriodId", DbType="Int")] System.Nullable<int> finPeriodId, [Parameter(Name="AddMissing", DbType="Bit")] System.Nullable<bool> addMissing)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, finPeriodId, addMissing);
            // The procedure's integer return code is returned unchecked, so the caller decides
            // what a nonzero value means.
            return ((int)(result.ReturnValue));
        }

        [Function(Name="dbo.FinCreateYear")]
        public int FinCreateYear([Parameter(Name="CompId", DbType="Int")] System.Nullable<int> compId, [Parameter(Name="FinYearIdx", DbType="Int")] System.Nullable<int> finYearIdx, [Parameter(Name="FinYearNo", DbType="NVarChar(50)")] string finYearNo, [Parameter(Name="StartDate", DbType="DateTime")] System.Nullable<System.DateTime> startDate, [Parameter(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate, [Parameter(Name="RecordId", DbType="Int")] ref System.Nullable<int> recordId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, finYearIdx, finYearNo, startDate, endDate, recordId);
            // Index 5 is recordId, the sixth parameter, and it has to move if a parameter is added
            // before it. For example, if the procedure sets RecordId to 42, the caller's variable
            // holds 42 afterwards.
            recordId = ((System.Nullable<int>)(result.GetParameterValue(5)));
            return ((int)(result.ReturnValue));
        }

        [Function(Name="dbo.FinDeleteYear")]
        public int FinDeleteYear([Parameter(Name="FinYearid", DbType="Int")] System.Nullable<int> finYearid)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), finYearid);
            return ((int)(result.ReturnValue));
        }

        [Function(Name="dbo.FinPeriodMove")]
        public int FinPeriodMove([Parameter(Name="FinPeriodId", DbType="Int")] System.Nullable<int> finPeriodId, [Parameter(Name="CompId", DbType="Int")] System.Nullable<int> compId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), finPeriodId, compId);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Returns the rename's result set unread. Like the setup check above, it can be enumerated
        /// only once.
        /// </summary>
        [Function(Name="dbo.FinYearRename")]
        public ISingleResult<FinYearRenameResult> FinYearRename([Parameter(Name="FinYearId", DbType="Int")] System.Nullable<int> finYearId, [Parameter(Name="CompId", DbType="Int")] System.Nullable<int> compId, [Parameter(Name="FinYearNo", DbType="NVarChar(50)")] string finYearNo)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), finYearId, compId, finYearNo);
            return ((ISingleResult<FinYearRenameResult>)(result.ReturnValue));
        }
    }
}
