/*
 * Deletes a debtor interest entry by id and reports success.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Logic.Debtor;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor;

public partial class DebtorService
{
    
    public async Task<bool> Delete(FinanceInterestDeleteRequest request)
    { 
        // The result is true whenever the delete completes, whether or not a row with that id
        // existed, because the affected row count is not read.
        await Db.DeleteAsync<DebtorInterest>(x=>x.Id == request.Id);
        return true;
    }
}
