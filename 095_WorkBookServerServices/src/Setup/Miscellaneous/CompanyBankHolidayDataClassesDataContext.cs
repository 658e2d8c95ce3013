/*
 * Gives LINQ to SQL access to the company holiday data through table properties for four entity
 * types, one composable table-valued function and six stored procedures. Queries through the
 * tables and the function are deferred and run only when enumerated. Each procedure method runs as
 * soon as it is called and returns the procedure's integer return value; two of them also copy an
 * output parameter back into a ref argument. Every instance shares one attribute-based mapping.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;
using AbsenceCode = WorkBook.Server.Services.TimeAndExpense.AbsenceCode;
using CompHoli = WorkBook.Server.Services.SchedulingBook.CompHoli;
using EnumDescr = WorkBook.Server.Services.Setup.CompanySettings.EnumDescr;
using HoliPeriod = WorkBook.Server.Services.TimeAndExpense.HoliPeriod;

namespace WorkBook.Server.Services.Setup.Miscellaneous
{
    /// <summary>
    /// The data context of the company bank holidays (written from its domain service): the company's days off
    /// (dbo.CompHoli), the holiday years (dbo.HoliPeriod), the absence codes (dbo.AbsenceCode), the enum texts, the
    /// jobs an absence code may post to (the table function dbo.GetAbsenceActvieJoblist) and the procedures that
    /// rebuild capacity, add and remove a day off for the company, open and delete a holiday year and add an
    /// absence code. The entities are the part's own, of the namespaces that hold them.
    /// </summary>
    public class CompanyBankHolidayDataClassesDataContext : DataContext
    {
        /// <summary>
        /// Static so the mapping read from the entity and method attributes is built once and
        /// reused by every instance, rather than rebuilt for each context.
        /// </summary>
        private static readonly MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the connection string named ConnectionString from configuration; if that entry is
        /// absent, the indexer yields null and the constructor throws NullReferenceException.
        /// </summary>
        public CompanyBankHolidayDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public CompanyBankHolidayDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Runs on a connection the caller supplies, so the context can share it with other ADO.NET
        /// work.
        /// </summary>
        public CompanyBankHolidayDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        public Table<CompHoli> CompHolis
        {
            // The alias usings choose entity classes from other namespaces, so the mapping
            // attributes on those classes decide which columns are read and written.
            get { return this.GetTable<CompHoli>(); }
        }

        public Table<HoliPeriod> HoliPeriods
        {
            get { return this.GetTable<HoliPeriod>(); }
        }

        public Table<AbsenceCode> AbsenceCodes
        {
            get { return this.GetTable<AbsenceCode>(); }
        }

        public Table<EnumDescr> EnumDescrs
        {
            get { return this.GetTable<EnumDescr>(); }
        }

        /// <summary>
        /// IsComposable marks a table-valued function: calling it only builds a query, so a Where
        /// or Select applied to the result becomes part of the SQL sent on enumeration.
        /// </summary>
        [Function(Name="dbo.GetAbsenceActvieJoblist", IsComposable=true)]
        public IQueryable<GetAbsenceActvieJoblistResult> GetAbsenceActvieJoblist([Parameter(Name="CompId", DbType="Int")] System.Nullable<int> compId)
        {
            return this.CreateMethodCallQuery<GetAbsenceActvieJoblistResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId);
        }

        [Function(Name="dbo.EmpMakeCapLookupMulti")]
        public int EmpMakeCapLookupMulti([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="CompId", DbType="Int")] System.Nullable<int> compId, [Parameter(Name="StartCal", DbType="DateTime")] System.Nullable<System.DateTime> startCal, [Parameter(Name="EndCal", DbType="DateTime")] System.Nullable<System.DateTime> endCal, [Parameter(Name="AllEmployees", DbType="Bit")] System.Nullable<bool> allEmployees)
        {
            // GetCurrentMethod hands LINQ to SQL this method's Function and Parameter attributes;
            // the argument values must follow the declared parameter order, and ReturnValue is the
            // procedure's integer return status.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, startCal, endCal, allEmployees);
            return ((int)(result.ReturnValue));
        }

        [Function(Name="dbo.AbsenceDeleteDay")]
        public int AbsenceDeleteDay([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="CompId", DbType="Int")] System.Nullable<int> compId, [Parameter(Name="AbsenceDate", DbType="DateTime")] System.Nullable<System.DateTime> absenceDate)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, absenceDate);
            return ((int)(result.ReturnValue));
        }

        [Function(Name="dbo.AbsenceAddDay")]
        public int AbsenceAddDay([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="CompId", DbType="Int")] System.Nullable<int> compId, [Parameter(Name="DayTypeId", DbType="Int")] System.Nullable<int> dayTypeId, [Parameter(Name="Descr", DbType="NVarChar(250)")] string descr, [Parameter(Name="AbsenceDate", DbType="DateTime")] System.Nullable<System.DateTime> absenceDate)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, dayTypeId, descr, absenceDate);
            return ((int)(result.ReturnValue));
        }

        [Function(Name="dbo.HoliPeriodNew")]
        public int HoliPeriodNew([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="CompId", DbType="Int")] System.Nullable<int> compId, [Parameter(Name="HoliPeriodIdNew", DbType="Int")] ref System.Nullable<int> holiPeriodIdNew)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, holiPeriodIdNew);
            // The output value is read from index 2, the third parameter after uID and compId, and
            // is copied into the ref argument only after the procedure has run.
            holiPeriodIdNew = ((System.Nullable<int>)(result.GetParameterValue(2)));
            return ((int)(result.ReturnValue));
        }

        [Function(Name="dbo.HoliPeriodDelete")]
        public int HoliPeriodDelete([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="HoliPeriodId", DbType="Int")] System.Nullable<int> holiPeriodId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, holiPeriodId);
            return ((int)(result.ReturnValue));
        }

        [Function(Name="dbo.AbsenceCodeAdd")]
        public int AbsenceCodeAdd([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="CompId", DbType="Int")] System.Nullable<int> compId, [Parameter(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [Parameter(Name="DayTypeId", DbType="Int")] System.Nullable<int> dayTypeId, [Parameter(Name="Descr", DbType="NVarChar(250)")] string descr, [Parameter(Name="AbsenceCodeId", DbType="Int")] ref System.Nullable<int> absenceCodeId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, jobId, dayTypeId, descr, absenceCodeId);
            // Index 5 counts uID, compId, jobId, dayTypeId and descr before absenceCodeId, so
            // reordering the parameters means changing this index as well.
            absenceCodeId = ((System.Nullable<int>)(result.GetParameterValue(5)));
            return ((int)(result.ReturnValue));
        }
    }
}
