using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace WorkBook.Server.Services.Setup.EmployeeSettings
{
    /// <summary>
    /// The data context of the absence and holiday setup (written from its domain service): absences and holiday period rows of this namespace, the absence codes (the entity that the time and expense context maps for dbo.AbsenceCode) and the stored procedure that deletes an absence (as the time and expense context maps it).
    /// </summary>
    public class AbsenceHolidayDataClassesDataContext : DataContext
    {
        private static readonly MappingSource mappingSource = new AttributeMappingSource();

        public AbsenceHolidayDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public AbsenceHolidayDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public AbsenceHolidayDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        public Table<WorkBook.Server.Services.TimeAndExpense.AbsenceCode> AbsenceCodes
        {
            get { return this.GetTable<WorkBook.Server.Services.TimeAndExpense.AbsenceCode>(); }
        }

        public Table<EmpHoliPeriodDtlView> EmpHoliPeriodDtlViews
        {
            get { return this.GetTable<EmpHoliPeriodDtlView>(); }
        }

        public Table<EmpHoliPeriodDtl> EmpHoliPeriodDtls
        {
            get { return this.GetTable<EmpHoliPeriodDtl>(); }
        }

        public Table<RessFerieAbsenceView> RessFerieAbsenceViews
        {
            get { return this.GetTable<RessFerieAbsenceView>(); }
        }

        public Table<RessFerie> RessFeries
        {
            get { return this.GetTable<RessFerie>(); }
        }

        [Function(Name="dbo.EmpDeleteAbsence")]
        public int EmpDeleteAbsence([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="RecId", DbType="Int")] System.Nullable<int> recId, [Parameter(Name="NoWarn", DbType="Bit")] System.Nullable<bool> noWarn)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, recId, noWarn);
            return ((int)(result.ReturnValue));
        }
    }
}
