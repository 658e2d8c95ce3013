/*
 * Exposes one client-callable invoke operation, open only to authenticated users in the Employee
 * role. It runs the dbo.TimeRegDayViewDeleteRecord procedure through the LINQ to SQL context that
 * the base class supplies and returns the procedure's integer return code.
 */
namespace WorkBook.Server.Services
{
    using System;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using WorkBook.Server.Services.TimeAndExpense;
    using System.Data.Linq.Mapping;
    using System.Data.Linq;
    using System.Linq.Expressions;
    using Microsoft.ServiceModel.DomainServices.LinqToSql;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    // Implements application logic using the TestDataClassesDataContext context. 
    [EnableClientAccess]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class TestDomainService : LinqToSqlDomainService<TestDataClassesDataContext>
    {

        [Invoke]
        public int TimeRegDayViewDeleteRecord()
        {
            int result = 0;

            try
            {
                result = this.DataContext.TimeRegDayViewDeleteRecord(1, 1, 1);               
            }
            catch (Exception ex)
            {
                string err = ex.Message;
                // The bare throw rethrows the same exception with its original stack trace, so the
                // caller gets the database error unchanged.
                throw;

            }

            return result;

        }

     
    }
}
