using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.PersonalExpense.DataAccess.Models;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Repository;
// using WorkBook.Shared.ServiceModel.DTO.Company; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.UserDefined; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.ValueTypes; (namespace held by no part)
// using ColumnAlias; (namespace held by no part)
using WorkBook.Shared.Constants;

namespace WorkBook.PersonalExpense.DataAccess
{
    /// <summary>
    /// Lookups used by material entry screens.
    /// </summary>
    public interface IMaterialEntryDbContext
    {
        Task<List<JobCustomerVisualization>> GetJobCustomerList(int resourceId, int userId, int jobMode);
        /// <summary>
        /// Employee id may be null; the result is then expected to be null.
        /// </summary>
        Task<Employee?> GetMaterialEntryEmployee(int? employeeId);
    }
}
