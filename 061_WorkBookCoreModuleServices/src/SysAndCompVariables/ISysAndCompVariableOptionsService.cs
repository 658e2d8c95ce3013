/*
 * Contract for getting the id-text option lists of company and of system variables from their
 * definitions, each optionally limited by a filter id that defaults to null.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Core.Module.Services.SysAndCompVariables
{
    public interface ISysAndCompVariableOptionsService
    {
        Task<IEnumerable<KeyValuePair<int, string>>> GetCompanyVariableOptions(CompanySettings d, int? filterId = null);
        Task<IEnumerable<KeyValuePair<int, string>>> GetSystemVariableOptions(SystemVariablesDefinition d, int? filterId = null);
    }
}
