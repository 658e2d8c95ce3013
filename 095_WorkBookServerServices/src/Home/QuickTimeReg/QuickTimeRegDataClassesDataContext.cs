// The data context of QuickTimeRegDomainService: the time entries (dbo.TimeReg, the week view's entity) and
// dbo.TimeRegAddTaskWeek as the personal calendar's data context maps it.
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;
using WorkBook.Server.Services.Todo.WeekView;

namespace WorkBook.Server.Services.Home.QuickTimeReg
{
    [Database(Name = "wbmaster")]
    public partial class QuickTimeRegDataClassesDataContext : DataContext
    {
        /// <summary>
        /// A single static AttributeMappingSource is shared by every instance, so the attribute
        /// mapping is read once per type rather than once for each context.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Takes the "ConnectionString" entry from the configuration's connection strings.
        /// </summary>
        public QuickTimeRegDataClassesDataContext()
            : base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public QuickTimeRegDataClassesDataContext(string connection)
            : base(connection, mappingSource)
        {
        }

        public QuickTimeRegDataClassesDataContext(IDbConnection connection)
            : base(connection, mappingSource)
        {
        }

        public Table<TimeReg> TimeRegs
        {
            get { return this.GetTable<TimeReg>(); }
        }

        /// <summary>
        /// Arguments reach the procedure by position, in the order declared here, each under its
        /// Parameter name.
        /// </summary>
        [Function(Name = "dbo.TimeRegAddTaskWeek")]
        public int TimeRegAddTaskWeek([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "EmpId", DbType = "Int")] int? empId, [Parameter(Name = "JobId", DbType = "Int")] int? jobId, [Parameter(Name = "TaskId", DbType = "Int")] int? taskId, [Parameter(Name = "AId", DbType = "Int")] int? aId, [Parameter(Name = "Date", DbType = "DateTime")] DateTime? date, [Parameter(Name = "RegHrs", DbType = "Money")] decimal? regHrs, [Parameter(Name = "RegDescr", DbType = "nvarchar(1000)")] string regDescr, [Parameter(Name = "SeqNo", DbType = "Int")] ref int? seqNo, [Parameter(Name = "Traffic", DbType = "Bit")] bool? traffic, [Parameter(Name = "AbsenceReg", DbType = "Bit")] bool? absenceReg)
        {
            // GetCurrentMethod hands LINQ to SQL this method, so that it can read the Function and
            // Parameter attributes above and send the arguments in order.
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), uID, empId, jobId, taskId, aId, date, regHrs, regDescr, seqNo, traffic, absenceReg);
            // The output value of SeqNo, the ninth parameter (index 8 when uID counts as 0), is
            // copied back into the ref argument. The procedure's return code becomes the method's
            // result.
            seqNo = (int?)result.GetParameterValue(8);
            return (int)result.ReturnValue;
        }
    }
}
