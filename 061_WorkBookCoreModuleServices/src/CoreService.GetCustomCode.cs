/*
 * Fetches custom code records by building a query expression from the request, then running it
 * through the shared database selection helper.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;
using WorkBook.Shared.ServiceModel.Requests.Core;

namespace WorkBook.Core.Module.Services;

public partial class CoreService : WorkBookService
{
    public async Task<List<CustomCode>> GetCustomCode(CustomCodesRequest request)
    {
        // The expression must be awaited before the select runs, since the select takes the
        // finished query.
        var q = await GetCustomCodeSqlExpression(request);
        return await Db.WBSelectAsync(q);
    }
}
