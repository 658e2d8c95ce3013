/*
 * Serves read-only bank reconciliation views. Each Get handler first resolves a BankAccessRequest
 * for the request's company and bank, then runs a named stored procedure with values from the
 * request and maps the result rows to visualization DTOs. Three handlers return the mapped rows
 * directly. The import-data handler instead copies each row into a new DTO and fills in a missing
 * classification key. Beyond the database connection and user session taken from the base service,
 * the handlers share no state.
 */
using Newtonsoft.Json;
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Visualization;

namespace WorkBook.FinanceAdministration.Module.Services.Visualization;

public class BankVisualizationService : WorkBookService
{
    [RequiredRole("2")]
    public async Task<List<BankReconciliationVisualization>> Get(BankReconciliationVisualizationRequest request)
    {
        // The returned bool is not inspected, so only an exception from this access check stops
        // the handler before the procedure runs.
        await ResolveAsync<bool>(new BankAccessRequest { CompanyId = request.CompanyId, BankId = request.BankId }, HttpMethods.Get);

        // Procedure parameters are bound by the anonymous object's property names, here UserId,
        // CompanyId, BankId, Id and Refresh; the using block disposes the procedure once the list
        // has been read.
        using (var sp = Db.SqlProc(
            "GetBankReconciliationList",
            new
            {
                UserId = UserSession.UserId,
                request.CompanyId,
                request.BankId,
                request.Id,
                request.Refresh
            }))
        {
            return await sp.ConvertToListAsync<BankReconciliationVisualization>();
        }
    }

    [RequiredRole("2")]
    public async Task<List<ABRBankReconciliationListVisualization>> Get(ABRBankReconciliationListVisualizationRequest request)
    {
        await ResolveAsync<bool>(new BankAccessRequest { CompanyId = request.CompanyId, BankId = request.BankId }, HttpMethods.Get);

        // UntilDate is nullable on the request, so a missing date is rejected here, before
        // validation and before any database call.
        if (!request.UntilDate.HasValue)
        {
            throw new WorkBookServerException("UntilDate is required");
        }

        // This check runs only on a date that is already known to be present, and it reports
        // problems under the name UntilDate.
        SqlParametersValidator.ValidateDateTime(request.UntilDate, nameof(request.UntilDate));

        using (var sp = Db.SqlProc(
                "ABRGetBankReconciliationList",
                new
                {
                    UserId = UserSession.UserId,
                    request.CompanyId,
                    request.BankId,
                    request.Refresh,
                    request.UntilDate
                }))
        {
            return await sp.ConvertToListAsync<ABRBankReconciliationListVisualization>();
        }
    }

    [RequiredRole("2")]
    public async Task<List<ABRImportDataListVisualization>> Get(ABRImportDataListVisualizationRequest request)
    {
        await ResolveAsync<bool>(new BankAccessRequest { CompanyId = request.CompanyId, BankId = request.BankId }, HttpMethods.Get);

        // Unlike the other handlers, this procedure receives no UserId, only the company, bank and
        // refresh flag.
        using (var sp = Db.SqlProc(
                "ABRGetImportDataReconciliationList",
                new
                {
                    request.CompanyId,
                    request.BankId,
                    request.Refresh
                }))
        {
            // Rows are read as ABRImportData and then reshaped one by one; an empty result yields
            // an empty list.
            var list = await sp.ConvertToListAsync<ABRImportData>();
            var listOfversions = new List<ABRImportDataListVisualization>();
            // The empty Guid string is computed once, outside the loop, and reused for every row
            // without a key.
            var emptyGuid = Guid.Empty.ToString();
            foreach (var item in list)
            {
                var obj = new ABRImportDataListVisualization();

                obj.Reconsiledid = item.ReconsiledId;
                obj.PostingID = item.PostingID;
                obj.Toid = item.Toid;
                obj.Reconsiled = item.Reconsiled;
                obj.OperationDate = item.OperationDate;
                obj.BankAccountId = item.BankAccountId;
                obj.CreditorID = item.CreditorID;
                obj.ReceiptID = item.ReceiptID;

                // The same RawData value is assigned both to DataJson here and to RawData below.
                obj.DataJson = item.RawData;

                // Only null is replaced; an empty-string key is copied through unchanged.
                if (item.ClassificationKey != null)
                {
                    obj.ClassificationKey = item.ClassificationKey;
                }
                else { obj.ClassificationKey = emptyGuid; }
                obj.RawData = item.RawData;

                listOfversions.Add(obj);
            }

            // The output keeps the procedure's row order, with one DTO per row.
            return listOfversions;
        }
    }

    [RequiredRole("2")]
    public async Task<List<ABRReconsiledListDetailVisualization>> Get(ABRReconsiledListDetailsVisualizationRequest request)
    {
        await ResolveAsync<bool>(new BankAccessRequest { CompanyId = request.CompanyId, BankId = request.BankId }, HttpMethods.Get);

        // The Id from the request is passed through to the procedure, together with the user,
        // company, bank and refresh flag.
        using (var sp = Db.SqlProc(
                "ABRGetABRReconsiledListDtl",
                new
                {
                    UserId = UserSession.UserId,
                    request.CompanyId,
                    request.BankId,
                    request.Id,
                    request.Refresh
                }))
        {
            return await sp.ConvertToListAsync<ABRReconsiledListDetailVisualization>();
        }
    }
}
