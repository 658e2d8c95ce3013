/*
 * Serves pay methods over ServiceStack to authenticated callers with role "2", reading them from
 * Db with OrmLite: all rows, one by id, or those linked to a payment mode type.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;

using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.PaymentTerm;
// using WorkBook.Shared.ServiceModel.Response.FinanceAdministration.PaymentTerm; (namespace held by no part)
using ServiceStack.OrmLite;

namespace WorkBook.FinanceAdministration.Module.Services.PaymentTerm;

[Authenticate]
class PayMethodService : WorkBookService
{
    [RequiredRole("2")]
    public async Task<List<PayMethod>> Get(PayMethodsRequest request)
    {
        return await Db.SelectAsync<PayMethod>();
    }

    [RequiredRole("2")]
    public async Task<PayMethod> Get(PayMethodRequest request)
    {
        // Returns null rather than throwing when no row has this id.
        return  await Db.SingleByIdAsync<PayMethod>(request.Id);
    }

    [RequiredRole("2")]
    public async Task<List<PayMethod>> Get(PayMethodByPayModeTypeRequest request)
    {
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        // The inner join keeps only pay methods with a PaymentModeCreditorMethod row for this mode
        // type; here request.Id is the mode type id. A method linked twice to the same type
        // appears twice.
        var sqlExpression = Db.From<PayMethod>()
                .Join<PaymentModeCreditorMethod>((x, y) => x.Id == y.PayMethodId)
                .Where<PaymentModeCreditorMethod>(x => x.PayModeTypeId == request.Id);

        return await Db.SelectAsync(sqlExpression);

    }
}
