/*
 * Declares material-entry lookups: job and customer views for a resource and an integer job mode,
 * and an employee check that may return null.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.PersonalExpense.Logic
{
    public interface IMaterialEntryLogic
    {
        Task<List<JobCustomerVisualization>> GetMaterialJobRequests(int resourceId, int jobMode);
        Task<Employee?> ValidateMaterialEntryEmployee(int? resourceId);
    }
}
