using System;
using System.Data;
using System.Threading.Tasks;
// using WorkBook.PersonalExpense.Logic.CostEntries.ExpenseEntry; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.Services; (namespace held by no part)
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.DataAccess.Contracts; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.Services.Core; (namespace held by no part)
// using WorkBook.Shared.DataAccess.StorageProviders; (namespace held by no part)
using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.Shared.DataAccess.Utility.ABR; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Utility.CSV; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Utility.DocumentScanning; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Utility.EmailProcessing; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.CreditCards; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Customers; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents.RepoTypes; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CodedEntityValues; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger.Query; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PeriodsClosed; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Identities; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Message; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
// using WorkBook.Shared.ServiceModel.DTO.Security; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger.FinanceJournalFileImportLineDataActions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry.FinanceJournalFileImportSpecificationActions; (namespace held by no part)
// using ReportPath = WorkBook.PersonalExpense.Logic.CostEntries.ExpenseEntry.ReportPath; (namespace held by no part)


using ServiceStack;
// using WorkBook.Shared.ServiceModel.Settings; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry.ExpenseEntryImportSpecificationScript; (namespace held by no part)
using ServiceStack.OrmLite;


namespace WorkBook.PersonalModule.Services.CostEntries;

/// <summary>
///     Performs operations relating to Expenditure Entries.
/// </summary>
public partial class ExpenseEntryService : WorkBookService
{
    /// <summary>
    /// Deletes only the stored receipt file for an expense entry; the ExpenseEntry row itself is
    /// left in place.
    /// </summary>
    public async Task Delete(ExpenseEntryFileRequest request)
    {
        // The company row supplies the archive folder and the storage provider that owns it, so
        // the file request can target the right store.
        var voucherFolderUnc = await Db.SingleAsync<VoucherFolderUncList>("SELECT VoucherFileArchivePath,VoucherFileArchivePathStorageProviderId FROM comp where compid = @CompId",new {CompId=request.CompanyId});

        // An unknown company stops here, before any lookup of the receipt or call to storage.
        if (voucherFolderUnc==null)
        {
            throw new Exception("CompanyId is not valid");
        }
        
        var expenseEntryVoucher = await Db.ScalarAsync<string>("SELECT ReceiptFile FROM ExpenseEntry WHERE ExpenseEntry.RecID= @Id", new {Id=request.Id});

        // When the entry has no receipt file, or no entry has that Id, nothing is sent to storage
        // and the call returns normally.
        if (expenseEntryVoucher!=null)
            await ResolveAsync<HttpResult>(new DocumentsFileRequest
            {
                Id = voucherFolderUnc.StorageProviderId,
                DirectoryPath = voucherFolderUnc.UNC,
                FileName = expenseEntryVoucher
            },"DELETE");
    }

    
    public async Task<bool> Delete(ExpenseEntryImportDeleteRequest request)
    {
        if (request == null)
            throw new ArgumentNullException(nameof(request));

        var expenseImport=await Get(new ExpenseEntryImportRequest
        {
            Id = request.Id,
        });

        using var cmd = Db.SqlProc("ExpenseEntryImportDelete",new {
            UserId = UserSession.UserId
            ,Id=request.Id
        });

        await cmd.ExecuteNonQueryAsync();
                 
        return true;
    }

    /// <summary>
    /// Staged rows are cleared first, then banks are unlinked, then the specification is deleted,
    /// so nothing is left pointing at a specification that no longer exists.
    /// </summary>
    public async Task<bool> Delete(FinanceJournalFileImportSpecification request)
    {
        // Staged import rows are grouped by user because the data delete request is issued one
        // user at a time.
        var query = Db.From<FinanceJournalFileImportData>()
            .Where(x=>x.ImportId == request.Id)
            .GroupBy(x=>x.UserId)
            .Select(x=>x.UserId);
        
        var userIds=await Db.ColumnAsync<int>(query);

        // If no rows are staged for this import, the loop does nothing and the bank and
        // specification steps still run.
        foreach (var userId in userIds)
        {
            await ResolveAsync<GenericBoolResponse>(
                new JournalFileImportDataDeleteRequest {Id = request.Id, UserId = userId},
                "DELETE");
        }

        // Every bank using this specification as its ABR import format has that link set to null,
        // and only that column is written.
        await Db.WBUpdateOnlyAsync<Bank>(new Bank
        {
            ABRImportFormat = null
        },x=>new {x.ABRImportFormat},Db.From<Bank>().Where(x=>x.ABRImportFormat ==request.Id),false);

        await Db.DeleteByIdAsync<FinanceJournalFileImportSpecification>(request.Id);

        return true;
    }
        
    public async Task<bool> Delete(ExpenseEntryImportSpecificationScriptDeleteRequest request)
    {
        await Db.DeleteByIdAsync<FinanceJournalFileImportScript>(request.Id);
        return true;
    }

    /// <summary>
    /// Checks that the mapped card exists, then hands the request on as a one-item array to the
    /// batch Delete overload.
    /// </summary>
    public async Task<bool> Delete(ExpenseEntryImportMappedCardDeleteRequest request)
    {
        var empCard=await Db.SingleByIdAsync<EmployeeCreditCard>(request.Id);

        if (empCard != null)
        {
            return await Delete(new[]{request});
        }

        // Reached only when no EmployeeCreditCard has the given Id.
        throw new WorkBookServerException("Item does not exist");
    }
}
