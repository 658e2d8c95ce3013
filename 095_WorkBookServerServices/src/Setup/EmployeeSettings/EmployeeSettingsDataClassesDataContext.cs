/*
 * A LINQ to SQL context for employee settings: typed tables, one joined query over company logins,
 * and immediate procedure and composable function wrappers. All three constructors share one
 * static AttributeMappingSource, so the attribute mapping is built once and reused by every
 * instance. EmpComp and SysTeam are aliases to types in other namespaces, so their tables use
 * those types' mappings. Procedure wrappers run when called and return the procedure's integer
 * return code. Some of them send ref arguments in and read them back by position.
 */
namespace WorkBook.Server.Services.Setup.EmployeeSettings
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using System.Reflection;
    using EmpComp = WorkBook.Server.Services.Authentication.EmpComp;
    using SysTeam = WorkBook.Server.Services.JobBook.SysTeam;

    /// <summary>
    /// LINQ to SQL context of EmployeeSettingsDomainService (the client's EmployeeSettingsDomainContext), written from the
    /// service: the employee's hour prices, teams, reporting dimensions and company logins, and the procedures the
    /// service calls. EmpComp is Authentication's (with AllowLogin), SysTeam JobBook's (the client's SysTeam members).
    /// </summary>
    [Database(Name = "wbmaster")]
    public partial class EmployeeSettingsDataClassesDataContext : DataContext
    {
        /// <summary>
        /// Shared by every instance of the context. The mapping metadata is cached here rather than
        /// being rebuilt for each context.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the "ConnectionString" entry from configuration; if that entry is absent the
        /// indexer returns null and the call throws before the context exists.
        /// </summary>
        public EmployeeSettingsDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        /// <summary>
        /// Takes a raw connection string; it is not validated until the context first opens a
        /// connection.
        /// </summary>
        public EmployeeSettingsDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Uses the given connection instead of creating one from a string.
        /// </summary>
        public EmployeeSettingsDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        public Table<EmpHrsPrice> EmpHrsPrices
        {
            get { return this.GetTable<EmpHrsPrice>(); }
        }

        public Table<Currency> Currencies
        {
            get { return this.GetTable<Currency>(); }
        }

        public Table<SysTeam> SysTeams
        {
            get { return this.GetTable<SysTeam>(); }
        }

        public Table<SysTeamData> SysTeamDatas
        {
            get { return this.GetTable<SysTeamData>(); }
        }

        public Table<TeamAccessData> TeamAccessDatas
        {
            get { return this.GetTable<TeamAccessData>(); }
        }

        public Table<DimensionEmployeeReportingList> DimensionEmployeeReportingLists
        {
            get { return this.GetTable<DimensionEmployeeReportingList>(); }
        }

        public Table<Dimension> Dimensions
        {
            get { return this.GetTable<Dimension>(); }
        }

        public Table<DimensionDetailNameList> DimensionDetailNameLists
        {
            get { return this.GetTable<DimensionDetailNameList>(); }
        }

        /// <summary>
        /// EmpComp rows carry AllowLogin per employee and company, the source of the
        /// EmployeeCompanyLoginSettings query below.
        /// </summary>
        public Table<EmpComp> EmpComps
        {
            get { return this.GetTable<EmpComp>(); }
        }

        public Table<Emp> Emps
        {
            get { return this.GetTable<Emp>(); }
        }

        public Table<Comp> Comps
        {
            get { return this.GetTable<Comp>(); }
        }

        /// <summary>
        /// Each employee's company login rows: dbo.EmpComp with the employee's name and own company (dbo.Emp) and the
        /// company's name (dbo.Comp).
        /// </summary>
        public IQueryable<EmployeeCompanyLoginSetting> EmployeeCompanyLoginSettings
        {
            get
            {
                // Inner joins: an EmpComp row whose employee or company row is missing is dropped,
                // and every other EmpComp row yields one result. The query is deferred and runs as
                // one SQL statement when enumerated. Example: employee 7, employed in company 1,
                // with login rows for companies 1 and 2, gives two results, both with EmployedIn 1
                // and CompID 1 and 2.
                return from ec in this.EmpComps
                       join e in this.Emps on ec.EmpId equals e.EmpId
                       join c in this.Comps on ec.CompId equals c.CompID
                       select new EmployeeCompanyLoginSetting
                       {
                           // Key fields come from EmpComp. EmployedIn comes from Emp.CompId, so a
                           // result with CompID equal to EmployedIn is the employee's home
                           // company.
                           EmpId = ec.EmpId,
                           EmpName = e.EmpName,
                           CompID = ec.CompId,
                           CompName = c.CompName,
                           AllowLogin = ec.AllowLogin,
                           EmployedIn = e.CompId
                       };
            }
        }

        [Function(Name = "dbo.EmpHrsPriceAdd")]
        public int EmpHrsPriceAdd([Parameter(Name = "UserId", DbType = "Int")] System.Nullable<int> userId, [Parameter(Name = "EmpId", DbType = "Int")] System.Nullable<int> empId, [Parameter(Name = "ValidFrom", DbType = "DateTime")] System.Nullable<System.DateTime> validFrom, [Parameter(Name = "CurrencyId", DbType = "Int")] System.Nullable<int> currencyId, [Parameter(Name = "HrsCost", DbType = "Decimal(18,2)")] System.Nullable<decimal> hrsCost, [Parameter(Name = "HrsSale", DbType = "Decimal(18,2)")] System.Nullable<decimal> hrsSale, [Parameter(Name = "NewRecID", DbType = "Int")] ref System.Nullable<int> newRecID)
        {
            // The procedure runs at once. newRecID is an in/out parameter, and its incoming value
            // is sent too.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, empId, validFrom, currencyId, hrsCost, hrsSale, newRecID);
            // Index 6 is the seventh argument (userId 0 through hrsSale 5), the id of the new
            // price row.
            newRecID = ((System.Nullable<int>)(result.GetParameterValue(6)));
            return ((int)(result.ReturnValue));
        }

        [Function(Name = "dbo.EmpHrsPriceDelete")]
        public int EmpHrsPriceDelete([Parameter(Name = "UserId", DbType = "Int")] System.Nullable<int> userId, [Parameter(Name = "EmpHPID", DbType = "Int")] System.Nullable<int> empHPID)
        {
            // EmpHPID is the price row's id as the procedure names it.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, empHPID);
            return ((int)(result.ReturnValue));
        }

        [Function(Name = "dbo.EmployeeReactivate")]
        public int EmployeeReactivate([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "EmpId", DbType = "Int")] System.Nullable<int> empId, [Parameter(Name = "DisableEmpId", DbType = "Int")] System.Nullable<int> disableEmpId, [Parameter(Name = "ExpiryDate", DbType = "DateTime")] System.Nullable<System.DateTime> expiryDate, [Parameter(Name = "RplConv", DbType = "Bit")] System.Nullable<bool> rplConv)
        {
            // The five arguments go in declaration order; a null for any of them is sent as SQL
            // NULL.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId, disableEmpId, expiryDate, rplConv);
            return ((int)(result.ReturnValue));
        }

        [Function(Name = "dbo.TeamSetupResourceChange")]
        public int TeamSetupResourceChange([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "EmpId", DbType = "Int")] System.Nullable<int> empId, [Parameter(Name = "TeamId", DbType = "Int")] System.Nullable<int> teamId, [Parameter(Name = "IsSelected", DbType = "Int")] System.Nullable<int> isSelected)
        {
            // IsSelected is an Int parameter, not a Bit, so the caller passes an integer value.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId, teamId, isSelected);
            return ((int)(result.ReturnValue));
        }

        [Function(Name = "dbo.TeamSetupUpdateActiveJobs")]
        public int TeamSetupUpdateActiveJobs([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "EmpId", DbType = "Int")] System.Nullable<int> empId)
        {
            // Runs with the user and employee only; it returns the procedure's return code.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId);
            return ((int)(result.ReturnValue));
        }

        [Function(Name = "dbo.GetDisableEmployeeTakeroverList", IsComposable = true)]
        public IQueryable<GetDisableEmployeeTakeroverListResult> GetDisableEmployeeTakeroverList([Parameter(Name = "EmpId", DbType = "Int")] System.Nullable<int> empId)
        {
            // Composable: the function call becomes part of the SQL of whatever query is built on
            // the result, and runs when enumerated.
            return this.CreateMethodCallQuery<GetDisableEmployeeTakeroverListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), empId);
        }

        /// <summary>
        /// The service passes the user, the employee to deactivate, the expiry date and the employee who takes over, and
        /// null for the nine parameters after them (named by their place: no file shows them).
        /// </summary>
        [Function(Name = "dbo.EmpDeactivate")]
        public int EmpDeactivate([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "DeactivatedEmpId", DbType = "Int")] System.Nullable<int> deactivatedEmpId, [Parameter(Name = "ExpiryDate", DbType = "DateTime")] System.Nullable<System.DateTime> expiryDate, [Parameter(Name = "EmpId", DbType = "Int")] System.Nullable<int> empId,
            [Parameter(Name = "Param5", DbType = "Int")] System.Nullable<int> param5, [Parameter(Name = "Param6", DbType = "Int")] System.Nullable<int> param6, [Parameter(Name = "Param7", DbType = "Int")] System.Nullable<int> param7, [Parameter(Name = "Param8", DbType = "Int")] System.Nullable<int> param8, [Parameter(Name = "Param9", DbType = "Int")] System.Nullable<int> param9, [Parameter(Name = "Param10", DbType = "Int")] System.Nullable<int> param10, [Parameter(Name = "Param11", DbType = "Int")] System.Nullable<int> param11, [Parameter(Name = "Param12", DbType = "Int")] System.Nullable<int> param12, [Parameter(Name = "Param13", DbType = "Int")] System.Nullable<int> param13)
        {
            // Thirteen arguments are sent in declaration order, each under the SQL parameter name
            // of its Parameter attribute, so those names must match the procedure's own. A null is
            // sent as SQL NULL.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, deactivatedEmpId, expiryDate, empId, param5, param6, param7, param8, param9, param10, param11, param12, param13);
            return ((int)(result.ReturnValue));
        }

        [Function(Name = "dbo.GetEmpReportingDimensionList", IsComposable = true)]
        public IQueryable<GetEmpReportingDimensionListResult> GetEmpReportingDimensionList([Parameter(Name = "EmpId", DbType = "Int")] System.Nullable<int> empId)
        {
            // Composable like GetDisableEmployeeTakeroverList: filters on the result run in the
            // database.
            return this.CreateMethodCallQuery<GetEmpReportingDimensionListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), empId);
        }

        [Function(Name = "dbo.DimensionEmployeeAdd")]
        public int DimensionEmployeeAdd([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "EmpId", DbType = "Int")] System.Nullable<int> empId, [Parameter(Name = "DimNum", DbType = "Int")] System.Nullable<int> dimNum, [Parameter(Name = "DimDtlId", DbType = "Int")] System.Nullable<int> dimDtlId, [Parameter(Name = "ValidFrom", DbType = "DateTime")] System.Nullable<System.DateTime> validFrom, [Parameter(Name = "RecId", DbType = "Int")] ref System.Nullable<int> recId, [Parameter(Name = "Comment", DbType = "NVarChar(250)")] string comment)
        {
            // recId sits at index 5 and comment at index 6. The ref value is sent in and replaced
            // by the procedure's output.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId, dimNum, dimDtlId, validFrom, recId, comment);
            // Reads back the sixth argument (uID is 0), the record id the procedure set.
            recId = ((System.Nullable<int>)(result.GetParameterValue(5)));
            return ((int)(result.ReturnValue));
        }
    }
}
