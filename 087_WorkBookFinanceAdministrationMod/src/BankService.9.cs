using ServiceStack;
using WorkBook.Bank.Logic;
using WorkBook.Bank.Logic.Services;
using WorkBook.Company.Logic;
using WorkBook.Settings.Logic;
using  WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.TrailBalance.Logic;
using WorkBook.Utility.Abstractions.Autonumber;
using WorkBook.Shared;
using WorkBook.Shared.BusinessModel;
using WorkBook.Shared.DataAccess.GenericRepository;
using WorkBook.Shared.DataAccess.GenericRepository.ExpressionCriterias;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Persistence;
using WorkBook.Shared.ServiceModel.Requests.Forensic;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration;
using WorkBook.Utility;
using WorkBook.Utility.Validation;
using Entities = WorkBook.Settings.DataAccess.Models;
using BusinessModel = WorkBook.Settings.BusinessModel;
using ServiceStack.OrmLite;
using System.Data;
using System.Net.Http.Handlers;
using WorkBook.Integration.Skat.Logic;
using WorkBook.Settings.Logic.Persistence;
using static WorkBook.StorageProvider.AssetPersistenceLayer;
using Pagero.Service;
using WorkBook.Bank.Logic.BankImport.CFMablab.Serialization;
using WorkBook.BankReconcilation.Logic.Services;
using WorkBook.Shared.ServiceModel.Requests.MultiProcess;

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

    [Authenticate]
    public async Task<bool> Delete(ABRBankStatementImportDeleteRequest request)
    {
        var bredb = BankReconcilationService.GetBankReconcilationDB(Db);

        var abrbankstatementimport = await bredb.SingleByIdAsync<ABRBankStatementImport>(request.Id);

        if(abrbankstatementimport is not null)
        {
            var isMultiProcessed = await bredb.ExistsAsync(new SqlExpressionBuilder<ABRBankStatementImport>()
                 .Where(x => x.Id == abrbankstatementimport.Id && x.IsMultiFile == true));

            if(!isMultiProcessed)
            {
                var result = await bredb.ColumnAsync<int>(new SqlExpressionBuilder<ABRBankStatementFile>()
                            .Where(x => x.ABRBankStatementImportId == abrbankstatementimport.Id)
                            .Select(x => x.Id));

                if(result is not null)
                {
                    foreach(var id in result)
                    {

                        await bredb.DeleteByIdAsync<ABRBankStatementFile>(id);
                    }
                }
                await bredb.DeleteByIdAsync<ABRBankStatementImport>(abrbankstatementimport.Id);
            }
            else
            {
                await ProcessMultiBankImportStatement(abrbankstatementimport);
                if(abrbankstatementimport != null)
                    await BackgroundJob.Queue( bredb ,new MultiBankImpotStatementRequest()
                        {ImportStatementFileId= abrbankstatementimport.Id}) ;
            }
            bredb.Dispose();
        }
        return true;
    }


}
