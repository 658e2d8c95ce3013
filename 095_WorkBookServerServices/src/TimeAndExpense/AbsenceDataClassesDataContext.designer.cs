using System.Configuration;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace WorkBook.Server.Services.TimeAndExpense
{
    [Database(Name = "wbMaster")]
    public partial class AbsenceDataClassesDataContext : DataContext
    {
        private static MappingSource mappingSource = new AttributeMappingSource();

        public AbsenceDataClassesDataContext()
            : base(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public AbsenceDataClassesDataContext(string connection)
            : base(connection, mappingSource)
        {
        }

        public AbsenceDataClassesDataContext(IDbConnection connection)
            : base(connection, mappingSource)
        {
        }

        public AbsenceDataClassesDataContext(string connection, MappingSource mappingSource)
            : base(connection, mappingSource)
        {
        }

        public AbsenceDataClassesDataContext(IDbConnection connection, MappingSource mappingSource)
            : base(connection, mappingSource)
        {
        }

        public Table<HoliPeriod> HoliPeriods
        {
            get { return this.GetTable<HoliPeriod>(); }
        }

        public Table<AbsenceRequest> AbsenceRequests
        {
            get { return this.GetTable<AbsenceRequest>(); }
        }

        public Table<AbsenceCodeTmp> AbsenceCodeTmps
        {
            get { return this.GetTable<AbsenceCodeTmp>(); }
        }

        [Function(Name = "dbo.GetAbsenceListRegistrations", IsComposable = true)]
        public IQueryable<GetAbsenceListRegistrationsResult> GetAbsenceListRegistrations(
            [Parameter(Name = "EmployeeId", DbType = "Int")] int? employeeId,
            [Parameter(Name = "HoliPeriodId", DbType = "Int")] int? holiPeriodId)
        {
            return this.CreateMethodCallQuery<GetAbsenceListRegistrationsResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), employeeId, holiPeriodId);
        }

        [Function(Name = "dbo.GetAbsenceListStatus", IsComposable = true)]
        public IQueryable<GetAbsenceListStatusResult> GetAbsenceListStatus(
            [Parameter(Name = "EmployeeId", DbType = "Int")] int? employeeId,
            [Parameter(Name = "HoliPeriodId", DbType = "Int")] int? holiPeriodId)
        {
            return this.CreateMethodCallQuery<GetAbsenceListStatusResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), employeeId, holiPeriodId);
        }

        [Function(Name = "dbo.GetAbsenceListFlexOverview", IsComposable = true)]
        public IQueryable<GetAbsenceListFlexOverviewResult> GetAbsenceListFlexOverview(
            [Parameter(Name = "EmployeeId", DbType = "Int")] int? employeeId,
            [Parameter(Name = "HoliPeriodId", DbType = "Int")] int? holiPeriodId)
        {
            return this.CreateMethodCallQuery<GetAbsenceListFlexOverviewResult>(this, (MethodInfo)MethodBase.GetCurrentMethod(), employeeId, holiPeriodId);
        }

        [Function(Name = "dbo.AbsenceRequestDelete")]
        public int AbsenceRequestDelete(
            [Parameter(Name = "UID", DbType = "Int")] int? uID,
            [Parameter(Name = "AbsenceRequestId", DbType = "Int")] int? absenceRequestId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), uID, absenceRequestId);
            return (int)result.ReturnValue;
        }

        [Function(Name = "dbo.EmpDeleteAbsence")]
        public int EmpDeleteAbsence(
            [Parameter(Name = "UID", DbType = "Int")] int? uID,
            [Parameter(Name = "RecId", DbType = "Int")] int? recId,
            [Parameter(Name = "NoWarn", DbType = "Bit")] bool? noWarn)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), uID, recId, noWarn);
            return (int)result.ReturnValue;
        }
    }
}
