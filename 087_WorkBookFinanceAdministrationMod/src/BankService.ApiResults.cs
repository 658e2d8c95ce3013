/*
 * Exposes bank statement imports and bank accounts through a ServiceStack service that reads and
 * writes them with OrmLite via the inherited Db connection. The two Get methods share one shape: a
 * count-only mode, otherwise an all-rows or keyed select, with TotalCount taken over the whole
 * table. Deleting an import also removes its ABRImportData rows, and the balance update reads
 * those same rows by import id. Creating an account asks a module API for a bank id from the bank
 * type before inserting the row.
 */
using ServiceStack; 
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System;
using System.Runtime.ConstrainedExecution;
using System.Threading.Tasks;
using System.Transactions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq;
using System.Data;
using WorkBook.RestEngine.Shared;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Response;
using WorkBook.Shared.ServiceModel.Response.FinanceAdministration.Bank;
using WorkBook.Utility.Abstractions;
using WorkBook.Utility;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.FinanceAdministration.Logic.Interfaces;
using WorkBook.Settings.Logic.Interfaces;
using WorkBook.Shared.Constants;
using WorkBook.Shared.Constants.FinanceAdministration;
using WorkBook.Settings.Logic;
using ServiceModel = WorkBook.Shared.ServiceModel;

namespace WorkBook.FinanceAdministration.Module.Services;
/// <summary>
/// ServiceStack rejects unauthenticated calls to every method of this service.
/// </summary>
[Authenticate]
public class BankService : WorkBookService
{
    #region Public  Methods

    #region ABRBankStatementImport
    /// <summary>
    /// Get the collection of Bank Statement Records (ABRBankStatementImport) in system 
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<ABRBankStatementImportApiResult> GetABRBankStatementImport(ABRBankStatementImportFindRequest request)
    {
        var responseResult = new ABRBankStatementImportApiResult();
        var Response = new List<ServiceModel.DTO.ABRBankStatementImport>();
        // OnlyTotalCount skips the select, so Data comes back as the empty list created above, not
        // null.
        if (request.OnlyTotalCount)
            responseResult.TotalCount = (int)Db.Count(Db.From<ServiceModel.DTO.ABRBankStatementImport>());
        else
        {
            if (request.GroupCode.IsNullOrEmpty())
            {
                Response = await Db.SelectAsync(Db.From<ServiceModel.DTO.ABRBankStatementImport>());
            }
            else
            {
                // GroupCode is compared with the import's Id, so a non-empty value returns only
                // rows whose Id equals it.
                Response = await Db.SelectAsync(Db.From<ServiceModel.DTO.ABRBankStatementImport>().Where(x => x.Id == request.GroupCode));
            }

            // The count is over all imports regardless of the GroupCode filter, so one matching
            // row out of 40 gives Data with 1 entry and TotalCount 40.
            responseResult.TotalCount = (int)Db.Count(Db.From<ServiceModel.DTO.ABRBankStatementImport>());

        }
        responseResult.Data = Response;
        return responseResult;
    }

    /// <summary>
    /// Delete the Bank Statement Records (ABRBankStatementImport) and its associated records in system 
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<EmptyApiResult> Delete(ABRBankStatementImportDeleteRequest request)
    {
        var responseResult = new EmptyApiResult();
        // Finance access to the import's company, as the imports list checks it.
        var statementImport = await Db.SingleByIdAsync<ServiceModel.DTO.FinanceAdministration.ABRBankStatementImport>(request.Id);
        // The access check runs before either delete, and only when an import with this id was
        // found.
        if (statementImport != null)
            await CheckAccessToFinance(statementImport.CompanyId, true);
        await Db.DeleteByIdAsync<ServiceModel.DTO.FinanceAdministration.ABRBankStatementImport>(request.Id);
        // Import lines are matched by ABRBankStatementImportId, so every line belonging to the
        // statement is deleted with it.
        await Db.DeleteAsync(Db.From<ServiceModel.DTO.FinanceAdministration.ABRImportData>().Where(y => y.ABRBankStatementImportId == request.Id));
        return responseResult;
    }
    /// <summary>
    /// Insert / Update the Bank Statement Records in system 
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task UpdateBalanceOnDataImport(ABRBankStatementImportUpdateBalanceRequest request)
    {

        // A null request does nothing and raises no error.
        if (request != null)
        {
            // Rows are filtered by ABRBankStatementImportId, so every import line of the
            // statement is read here.
            var ABRImportDataRecorsToUpdate = await Db.SelectAsync(Db.From<ABRImportData>().Where(x => x.ABRBankStatementImportId == request.Id));
            // With no import lines the loop never runs, so the ending balance stored below equals
            // the starting balance.
            decimal TotalBalance = request.BankStatementStartingBalance;
            foreach (var item in ABRImportDataRecorsToUpdate)
            {
                await Db.UpdateOnlyFieldsAsync(new ABRImportData()
                {
                    BalanceAmount = item.BalanceAmount                }, onlyFields: x => new { x.BalanceAmount }, where: x => x.Id == item.Id);
                // Each pass overwrites TotalBalance, so only the last row returned counts: a
                // starting balance of 100 and a last row with BalanceAmount 50 give an ending
                // balance of 150.
                TotalBalance = item.BalanceAmount + request.BankStatementStartingBalance;

            }
            // Only the two balance columns of the import with request.Id are written; its other
            // columns keep their stored values.
            await Db.UpdateOnlyFieldsAsync(new ABRBankStatementImport()
            {   
                BankStatementStartingBalance = request.BankStatementStartingBalance,
                BankStatementEndingBalance = TotalBalance
            }, onlyFields: x => new { x.BankStatementStartingBalance, x.BankStatementEndingBalance }, where: x => x.Id == request.Id);

        }
    }
    #endregion ABRBankStatementImport

    #region Bank (Bank Account )
    /// <summary>
    /// Create the bank Account in system 
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task Create(ServiceModel.DTO.FinanceAdministration.Bank request)
    {
        // A null request is ignored without inserting anything.
        if (request != null)
        {
           
            // The bank id is resolved from BankType through the module API before the duplicate
            // check, so this remote call happens even when the account number is then rejected.
            var bankProxy = await ModuleApiconnection.FinanceAdministrationService.GetSignleWorkBookBankId(request.BankType);
            int bankid = bankProxy.BankId;
            var accountExists = await Db.ExistsAsync<ServiceModel.DTO.FinanceAdministration.Bank>(x => x.AccountNumber == request.AccountNumber);
            if (accountExists)
                {
                
                    // Account numbers must be unique across all stored accounts; a duplicate is
                    // rejected with 409 Conflict and a Danish message that includes the number.
                    throw new HttpError(System.Net.HttpStatusCode.Conflict, $"Kontonummer findes allerede! Kontonummer: {request.AccountNumber}");
                }
           // Any BankId sent by the caller is replaced by the resolved id before the insert.
           request.BankId = bankid;
            await Db.InsertAsync(request);

        }

    }
    /// <summary>
    /// Update the bank Account in system 
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task Update(ServiceModel.DTO.FinanceAdministration.Bank request)
    {
        // Writes every column of the row matched by the request's primary key.
        await Db.UpdateAsync(request);
    }
    /// <summary>
    /// Get the bank Accounts in system 
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<BankApiResult> Get(BankFindRequest request)
    {
        var responseResult = new BankApiResult();
        var Response = new List<ServiceModel.DTO.FinanceAdministration.Bank>();
        if (request.OnlyTotalCount)
            responseResult.TotalCount = (int)Db.Count(Db.From<ServiceModel.DTO.FinanceAdministration.Bank>());
        else
        {
            // A null Id returns every account; otherwise only accounts whose Id equals it.
            if (request.Id == null)
            {
                Response = await Db.SelectAsync(Db.From<ServiceModel.DTO.FinanceAdministration.Bank>());
            }
            else
            {
                Response = await Db.SelectAsync(Db.From<ServiceModel.DTO.FinanceAdministration.Bank>().Where(x => x.Id == request.Id));
            }

            // TotalCount counts all accounts even when the select was filtered by Id.
            responseResult.TotalCount = (int)Db.Count(Db.From<ServiceModel.DTO.FinanceAdministration.Bank>());

        }
        responseResult.Data = Response;
        return responseResult;
    }



    /// <summary>
    /// Delete the bank Account in system 
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<EmptyApiResult> Delete(BankDeleteRequest request)
    {
        var responseResult = new EmptyApiResult();
        // Removes only the account row; no related rows are deleted here.
        await Db.DeleteByIdAsync<ServiceModel.DTO.FinanceAdministration.Bank>(request.Id);
        return responseResult;
    }
    #endregion
    #endregion Public Methods
}
