/*
 * Contract that checks list-values SQL and returns id-text pairs, optionally narrowed by a filter
 * id, with an error message enum and its parameters passed alongside.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;

namespace WorkBook.Core.Module.Services.SysAndCompVariables
{
    public interface IListValuesSqlValidateAndFilterService
    {
        Task<IEnumerable<KeyValuePair<int, string>>> ValidateAndFilterListValuesSql(string listValuesSQL,
            int? filterId, MessageEnum listValueErrorMessage, params string[] messageParams);
    }
}
