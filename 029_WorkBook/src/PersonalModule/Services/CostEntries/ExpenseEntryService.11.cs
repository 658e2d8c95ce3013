/*
 * Handles three expense-entry jobs against the database and other resolved services: copying an
 * approved entry's receipt into the voucher company's archive, checking whether an activity or
 * expense entry type may be used, and deleting a batch of imported card entries. The copy step
 * reads the expense entry, both companies and the matching creditor invoice, then writes back only
 * the invoice's voucher file name. The delete step collects every failure before throwing one
 * validation error.
 */
#nullable disable

using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.BusinessModel; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Emailing.PrintsOuts; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FilesCompiling; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings;
// using WorkBook.Shared.ServiceModel.Requests.Emailing; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
// using WorkBook.Shared.HelperHacks; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.PersonalExpense.Logic.Core.Core; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Responses.Core;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
// using WorkBook.Shared.Constants.Messages; (namespace held by no part)
using IdGen;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CreditorInvoices; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Core.Controllers; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.CreditorInvoices; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.PersonalExpense.Controllers; (namespace held by no part)

namespace WorkBook.PersonalModule.Services.CostEntries;

[Authenticate]
public partial class ExpenseEntryService : WorkBookService
{
    /// <summary>
    /// Does nothing unless the entry has a receipt, a voucher number, and a voucher company
    /// different from its own company.
    /// </summary>
    public async Task Put(ExpenseEntryApprovalAfterburner request)
    {
        var expenseEntry = await Db.SingleByIdAsync<ExpenseEntry>(request.ExpenseEntryRecordId);

        if (expenseEntry == null)
        {
            throw new InvalidOperationException("The expense entry: Id {0} was not found".Fmt(request.ExpenseEntryRecordId));
        }

        if (!string.IsNullOrEmpty(expenseEntry.ReceiptFile) &&
            expenseEntry.CompanyId != expenseEntry.VoucherCompanyId &&
            !string.IsNullOrEmpty(expenseEntry.VoucherNumber))
        {
            // Because the two ids differ here, the dictionary built next gets one key per company.
            var companies = await ResolveAsync<List<Company>>(new[] { new CompanyRequest { Id = expenseEntry.CompanyId!.Value }, new CompanyRequest { Id = expenseEntry.VoucherCompanyId!.Value } });
            var companiesDictionary = companies.ToDictionary(x => x.Id);

            // Both companies need an archive storage provider and path, since the receipt is read
            // from one archive and written to the other.
            if (companiesDictionary.Values.Any(x => !x.VoucherFileArchivePathStorageProviderId.HasValue || string.IsNullOrEmpty(x.VoucherFileArchivePath)))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.NotExistAVoucherPathInTheCompanyUserToStoreTheCreditorInvoice), MessageEnum.NotExistAVoucherPathInTheCompanyUserToStoreTheCreditorInvoice);
            }

            // An unapproved entry passes the archive check but copies nothing.
            if (expenseEntry.IsApproved)
            {
                // The invoice is matched by voucher company and voucher number, the same pair that
                // gated this branch.
                var creditorInvoice = await Db.SingleAsync(Db.From<CreditorInvoice>()
                    .Where(x => x.CompanyId == expenseEntry.VoucherCompanyId && x.VoucherNumber == expenseEntry.VoucherNumber));

                var companyFile = companiesDictionary[expenseEntry.CompanyId!.Value];
                var voucherCompanyfile = companiesDictionary[expenseEntry.VoucherCompanyId!.Value];
                // The copied file keeps the receipt's extension but takes the voucher number as
                // its name; voucher "1001" with receipt "scan.pdf" gives "1001.pdf".
                string voucherFileName = Path.ChangeExtension(creditorInvoice.VoucherNumber, Path.GetExtension(expenseEntry.ReceiptFile));

                // Copies from the entry company's archive directory and provider to the voucher
                // company's archive path and provider.
                await ResolveAsync(new DocumentsFileModifyRequest
                {
                    Id = companyFile.VoucherFileArchivePathStorageProviderId!.Value,
                    Destination = Path.Combine(voucherCompanyfile.VoucherFileArchivePath!, voucherFileName),
                    DestinationProviderId = voucherCompanyfile.VoucherFileArchivePathStorageProviderId,
                    FileName = expenseEntry.ReceiptFile!,
                    DirectoryPath = companyFile.VoucherFileArchivePath
                },
                    httpMethod: HttpMethods.Copy);

                creditorInvoice.VoucherFileName = voucherFileName;

                // Only the file-name column is written, so other invoice fields are left as
                // stored.
                await Db.UpdateOnlyFieldsAsync(creditorInvoice, onlyFields: x => x.VoucherFileName, where: x => x.Id == creditorInvoice.Id);
            }
        }
    }

    /// <summary>
    /// Returns true when a matching activity row exists that allows personal expense registration,
    /// either in general or for the given company.
    /// </summary>
    private async Task<bool> ValidateActivity(int? companyId, int activityId)
    {
        bool isValid = false;

        var qSql = Db.From<Activity>();
        // Activity and CompanyActivity share column names such as
        // AllowPersonalExpenseRegistration, so fields are prefixed with their table name to keep
        // them apart.
        qSql.PrefixFieldWithTableName = true;
        qSql.Where(x => x.Id == activityId);

        // The inner join means that, with a company given, an activity with no CompanyActivity row
        // for that company never counts as valid.
        if (companyId.HasValue)
        {
            qSql.Join<Activity, CompanyActivity>((act, compAct) => act.Id == compAct.ActivityId && compAct.CompanyId == companyId);
            // A company setting overrides the activity's own. A null registration flag falls back
            // to the activity's flag. A true flag also needs the company's IsActive, or the
            // activity's Active when IsActive is null.
            qSql.Where<Activity, CompanyActivity>((x, y) => ((!y.AllowPersonalExpenseRegistration.HasValue && x.AllowPersonalExpenseRegistration) || (y.AllowPersonalExpenseRegistration.HasValue && y.AllowPersonalExpenseRegistration.Value && ((!y.IsActive.HasValue && x.Active) || (y.IsActive.HasValue && y.IsActive.Value)))));
        }
        else
        {
            // With no company, both activity-level flags must be true.
            qSql.Where(x => x.AllowPersonalExpenseRegistration && x.Active);
        }

        if (await ServiceStackHacks.ExistsAsync<Activity>(Db, qSql))
        {
            isValid = true;
        }

        return isValid;
    }

    /// <summary>
    /// Returns true when the expense entry type exists and is active, and with a company given, its
    /// company link is also active.
    /// </summary>
    private async Task<bool> ValidateExpenseEntryType(int? companyId, int expenseEntryTypeId)
    {
        bool isValid = false;

        var qSql = Db.From<ExpenseEntryType>();

        if (companyId.HasValue)
        {
            // A left join keeps the type row even without a company link. If the link is missing,
            // its Active column is null, so the filter below rejects the row.
            qSql.LeftJoin<ExpenseEntryType, ExpenseEntryTypeCompany>((x, y) => x.Id == y.ExpenseEntryTypeId && y.CompanyId == companyId);
        }

        qSql.Where<ExpenseEntryType, ExpenseEntryTypeCompany>((eet, eetc) => eet.Id == expenseEntryTypeId && eet.Active && eetc.Active);

        if (await ServiceStackHacks.ExistsAsync<ExpenseEntryType>(Db, qSql))
        {
            isValid = true;
        }

        return isValid;
    }

    /// <summary>
    /// Returns true only when none of the ids already exist as expense entries and the controller
    /// accepts every delete.
    /// </summary>
    public async Task<bool> Post(ExpenseEntryImportMappedCardDeleteRequest[] requests)
    {
        List<int>? existingExpenseEntries = null;
        var requestExpenseEntryRecordIds = requests.Select(x => x.ExpenseEntryRecordId).ToArray();

        // Finds which requested ids are already stored expense entries; each of them is reported
        // with the activity-email-sent message.
        existingExpenseEntries = await Db.ColumnDistinctAsync<int>(Db.From<ExpenseEntry>().Where(x => requestExpenseEntryRecordIds.Contains(x.Id)).Select(x => x.Id));

        List<(int ExpenseEntryRecordId, string? ErrorMessage)>? errorMessages = null;

        if (existingExpenseEntries != null && existingExpenseEntries.Count > 0)
        {
            errorMessages ??= new();
            errorMessages.AddRange(existingExpenseEntries.Select(x => (ExpenseEntryRecordId: x, ErrorMessage: ExpenseEntryImportMappedCardHelper.GetExpenseEntryActivityEmailSentErrorMsg())));
        }

        // Every request still goes to the controller, including ids already reported above.
        foreach (var request in requests)
        {
            if (await ResolveAsync<bool>(new ExpenseEntryImportMappedCardDeleteControllerRequest { ExpenseEntryRecordId = request.ExpenseEntryRecordId }))
            {
                // Deletes run one by one as they are accepted, so a later throw can follow
                // deletions that have already completed.
                await Db.DeleteByIdAsync<ExpenseEntry>(request.ExpenseEntryRecordId);
            }
            else
            {
                errorMessages ??= new();
                errorMessages.Add((request.ExpenseEntryRecordId, "{0}: {1}".Fmt(GetMessage(MessageEnum.PrintOutListExpenseEntryFailed), GetMessage(MessageEnum.ExpenseEntryImportItemNotDeletedInController))));
            }
        }

        // Example: for ids 5 and 7, if 5 exists and the controller rejects 7, two errors are
        // thrown, with field names "5" and "7".
        if (errorMessages?.Count > 0)
        {
            // Each error carries the record id as its field name and an empty error code.
            throw new ValidationError(errorMessages.Select(x => new ResponseError { ErrorCode = "", FieldName = x.ExpenseEntryRecordId.ToString(), ErrorMessage = x.ErrorMessage! }).ToList(), MessageEnum.PrintOutListExpenseEntryFailed);
        }

        return true;
    }
}
