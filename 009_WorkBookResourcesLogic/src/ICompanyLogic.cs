/*
 * Declares async patching of a Company from string key-value pairs.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Resources.Logic;

public interface ICompanyLogic
{
    Task<Company> Patch(Dictionary<string, string> patch);
}
