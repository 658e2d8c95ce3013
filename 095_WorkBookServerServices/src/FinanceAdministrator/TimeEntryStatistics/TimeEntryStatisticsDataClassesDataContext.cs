namespace WorkBook.Server.Services.FinanceAdministrator.TimeEntryStatistics
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// LINQ to SQL context of TimeEntryStatisticsDomainService (the client's TimeEntryStatisticsDomainContext), written
    /// from the service: the two table-valued functions it composes its queries on (composable, as the service projects
    /// and returns their rows as queries), with their result rows of this namespace. **Chosen** parameter names: CompId,
    /// FromDate; FromDate, EmpId, FullPeriod (the service's arguments).
    /// </summary>
    [Database(Name = "wbmaster")]
    public class TimeEntryStatisticsDataClassesDataContext : DataContext
    {
        private static MappingSource mappingSource = new AttributeMappingSource();

        public TimeEntryStatisticsDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public TimeEntryStatisticsDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public TimeEntryStatisticsDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        [Function(Name = "dbo.GetTimeReg8WeekStatistics", IsComposable = true)]
        public IQueryable<GetTimeReg8WeekStatisticsResult> GetTimeReg8WeekStatistics([Parameter(Name = "CompId", DbType = "Int")] System.Nullable<int> compId, [Parameter(Name = "FromDate", DbType = "DateTime")] System.Nullable<System.DateTime> fromDate)
        {
            return this.CreateMethodCallQuery<GetTimeReg8WeekStatisticsResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, fromDate);
        }

        [Function(Name = "dbo.GetTimeEntry8WeekDetails", IsComposable = true)]
        public IQueryable<GetTimeEntry8WeekDetailsResult> GetTimeEntry8WeekDetails([Parameter(Name = "FromDate", DbType = "DateTime")] System.Nullable<System.DateTime> fromDate, [Parameter(Name = "EmpId", DbType = "Int")] System.Nullable<int> empId, [Parameter(Name = "FullPeriod", DbType = "Bit")] System.Nullable<bool> fullPeriod)
        {
            return this.CreateMethodCallQuery<GetTimeEntry8WeekDetailsResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), fromDate, empId, fullPeriod);
        }
    }
}
