using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

namespace WorkBook.Settings.Module.Services.Companies.Logic
{
    /// <summary>
    /// Includes functions for updating approval roles.
    /// </summary>
    public interface IApprovalRoleUpdater
    {
        /// <summary>
        /// Processes a request to update approval
        /// </summary>
        /// <param name="patch">Key value pairs with changes to apply to approval</param>
        /// <returns>updated approval role</returns>
        public Task<ApprovalRole> Patch(Dictionary<string, string> patch);
    }
}
