/*
 * Handles records of changes to a debtor's financially responsible party through one check command
 * and one copy command, both keyed by an activity log id. The delete runs the check for
 * request.ActivityLogId. It removes the FinanciallyResponsibleChanged row with request.Id only
 * when the check returns true; otherwise it returns false and deletes nothing.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Logic.Debtor;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Debtor;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor;

public partial class DebtorService
{
    public async Task<bool> Delete(FinanciallyResponsibleChangedDeleteRequest request)
     {
         var response =
             await new CheckFinanceDebtorFinanciallyResponsibleFromLogCommand
             {
                 Service = this,
                 Id = request.ActivityLogId
             }.ExecuteAsync();
 
         if (!response)
             return false;
         
         await this.Db.DeleteAsync<FinanciallyResponsibleChanged>(x => x.Id == request.Id);
         
         return true;
     }
 
     public async Task<bool> Post(CheckFinanceDebtorFinanciallyResponsibleFromLogCommandPostRequest request)
     {
         // Exposes the same check that the delete uses and returns its result directly.
         return await new CheckFinanceDebtorFinanciallyResponsibleFromLogCommand
         {
             Service = this,
             Id = request.Id
         }.ExecuteAsync();
     }
 
     public async Task Post(CopyFinanceDebtorFinanciallyResponsibleFromLogCommandPostRequest request)
     {
         // Returns nothing; the request's AccountId is passed to the command as
         // FinanceDebtorLogId.
         await new CopyFinanceDebtorFinanciallyResponsibleFromLogCommand
         {
             Service = this,
             Id = request.Id,
             FinanceDebtorLogId = request.AccountId
         }.ExecuteAsync();
     }
}
