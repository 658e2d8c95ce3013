using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.PersonalExpense.DataAccess.Models;
using WorkBook.Shared.Constants;
// using AccessKey = WorkBook.Shared.ServiceModel.Keys.Function_AccessKeys; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.UserDefined; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.PersonalExpense.DataAccess
{
    /// <summary>
    /// Reads raw time entries restricted to a resolved resource list.
    /// </summary>
    public interface IRawTimeEntriesDbContext
    {
        /// <summary>
        /// The resource list is resolved beforehand, typically through the access query below.
        /// </summary>
        Task<List<TimeRegDTO>> GetRawTimeEntries(RawTimeEntriesRequest request, List<int> resourceList);
        /// <summary>
        /// Executes the given resource expression and returns ids only.
        /// </summary>
        Task<List<int>> GetResourcesWithAccess(SqlExpression<Resource> sqlExpressionResource);
    }
}
