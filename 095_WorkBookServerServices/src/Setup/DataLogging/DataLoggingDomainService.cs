using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.DataLogging
{
    /// <summary>
    /// The data logging setup (the client's DataLoggingDomainContext): the data dictionary trees of the tables and
    /// columns that can be logged, the logged changes, the employees, and the switches of the logging procedures.
    /// </summary>
    [EnableClientAccess]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class DataLoggingDomainService : WorkBookDomainService<DataLoggingDataClassesDataContext>
    {
        public IQueryable<ChangeLogData> GetChangeLogData(int uId, string tableName, string columnName, int? updateResourceId, DateTime? updateFromDate, DateTime? updateToDate)
        {
            return DataContext.GetChangelogData(uId, tableName, columnName, updateResourceId, updateFromDate, updateToDate);
        }

        public IEnumerable<DataDicTableLoggingTree> GetDataDicTableLoggingTree(int uId)
        {
            return DataContext.DataDicTableLoggingTree(uId).ToList();
        }

        public IEnumerable<DataDicTree> GetDataDicTree(int uId)
        {
            return DataContext.DataDicTree(uId).ToList();
        }

        public IQueryable<Emp> GetEmp()
        {
            return DataContext.Emps;
        }

        [Invoke]
        public int ChangeLogEnableLogging(int? uId, bool enableLogging)
        {
            return DataContext.ChangeLogEnableLogging(uId, enableLogging);
        }

        [Invoke]
        public int DataDicSetLog(int? uId, string tabName, string colName, bool enableLogging)
        {
            return DataContext.DataDicSetLog(uId, tabName, colName, enableLogging);
        }
    }
}
