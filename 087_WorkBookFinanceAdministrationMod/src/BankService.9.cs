using ServiceStack;
// using WorkBook.Bank.Logic; (namespace held by no part)
// using WorkBook.Bank.Logic.Services; (namespace held by no part)
// using WorkBook.Company.Logic; (namespace held by no part)
using WorkBook.Settings.Logic;
using  WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
// using WorkBook.TrailBalance.Logic; (namespace held by no part)
// using WorkBook.Utility.Abstractions.Autonumber; (namespace held by no part)
using WorkBook.Shared;
// using WorkBook.Shared.BusinessModel; (namespace held by no part)
// using WorkBook.Shared.DataAccess.GenericRepository; (namespace held by no part)
// using WorkBook.Shared.DataAccess.GenericRepository.ExpressionCriterias; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Persistence; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Forensic; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration;
using WorkBook.Utility;
// using WorkBook.Utility.Validation; (namespace held by no part)
// using Entities = WorkBook.Settings.DataAccess.Models; (namespace held by no part)
using BusinessModel = WorkBook.Settings.BusinessModel;
using ServiceStack.OrmLite;
using System.Data;
// using System.Net.Http.Handlers; (namespace held by no part)
using WorkBook.Integration.Skat.Logic;
// using WorkBook.Settings.Logic.Persistence; (namespace held by no part)
// using static WorkBook.StorageProvider.AssetPersistenceLayer; (namespace held by no part)
// using Pagero.Service; (namespace held by no part)
// using WorkBook.Bank.Logic.BankImport.CFMablab.Serialization; (namespace held by no part)
// using WorkBook.BankReconcilation.Logic.Services; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.MultiProcess; (namespace held by no part)

namespace WorkBook.FinanceAdministration.Module.Services;

public partial class BankService : WorkBook.RestEngine.WorkBookService
{

    public async Task<bool> Delete(BankReconciliationDeleteEntryRequest request)
    {
        await this.Get(new WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.BankAccessRequest
            {
                BankId = request.BankId,
                CompanyId = request.CompanyId
            });

        var result = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.BankReconciliation>(request.Id);

        if (result == null)
            return true;

        var sqlExpression = Db.From<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.BankReconciliation>();
        sqlExpression.Where(x => x.Id == request.Id &&
                                x.BankId == request.BankId &&
                                 x.FinancePostingId == null &&
                                 x.FinanceJournalEntryId == null);


        var exists = await Db.ExistsAsync(sqlExpression);

        if (exists == false)
            throw new WorkBookMessageException(GetMessage(MessageEnum.BankingReconciliationOnlyDeleteIfNoPostingExists), MessageEnum.BankingReconciliationOnlyDeleteIfNoPostingExists);

        sqlExpression = Db.From<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.BankReconciliation>();

        sqlExpression.Join<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.BankReconciliationElimination>((br, bre) => br.Id == bre.BankReconcileId);

        sqlExpression.Where(x => x.Id == request.Id &&
                                 x.BankId == request.BankId);

        sqlExpression.Where<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.BankReconciliationElimination>(x => x.EliminationId != null);


        exists = await Db.ExistsAsync(sqlExpression);

        if (exists)
            throw new WorkBookMessageException(GetMessage(MessageEnum.BankingReconciliationEliminated), MessageEnum.BankingReconciliationEliminated);


        sqlExpression = Db.From<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.BankReconciliation>();

        sqlExpression.Where(x => x.Id == request.Id &&
                                 x.BankId == request.BankId &&
                                 x.EliminationId != null);

        exists = await Db.ExistsAsync(sqlExpression);

        if (exists)
            throw new WorkBookMessageException(GetMessage(MessageEnum.BankingReconciliationEliminated), MessageEnum.BankingReconciliationEliminated);

        await Db.DeleteByIdAsync<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.BankReconciliation>(request.Id);
        
        return true;
    }


}
