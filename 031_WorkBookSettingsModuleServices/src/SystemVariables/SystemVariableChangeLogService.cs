/*
 * Serves two authenticated read endpoints, each limited to role "2", that return every stored row
 * of the system-variable change log and of its visualization log.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.SystemVariables;
using WorkBook.Shared.ServiceModel.Requests.Settings.SystemVariable;

namespace WorkBook.Settings.Module.Services.SystemVariables
{

    [Authenticate]

    public class SystemVariableChangeLogService : WorkBookService
    {
        [RequiredRole("2")]
        public async Task<List<SystemVariableLog>> Get(SystemVariableChangeLogRequest request)
        {
            // SelectAsync without a predicate reads the whole table, so the list grows with the
            // log, and an empty table gives an empty list.
            return await Db.SelectAsync<SystemVariableLog>();
        }




        [RequiredRole("2")]
        public async Task<List<SystemVariableVisualizationLog>> Get(SystemVariableChangeLogVisualizationRequest request)
        {
            return await Db.SelectAsync<SystemVariableVisualizationLog>();
        }
    }
}
