/*
 * Creates personal expense entries and stores import specifications, import scripts and employee
 * credit card mappings. Post checks the employee, company, job and caller's rights, then inserts
 * the entry through the ExpenseEntryAdd stored procedure. If the request body holds a receipt,
 * Post uploads it to the company's voucher archive and patches the entry with the file name. Post
 * then publishes an ExpenseEntryUpdated message and returns the entry read back through Get. Each
 * Put inserts one row and returns that row re-read by its new identity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Filter; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Static;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Validators;

namespace WorkBook.PersonalModule.Services.CostEntries
{
    public partial class ExpenseEntryService : WorkBookService
    {
        public async Task<ExpenseEntryVisualization> Post(ExpenseEntryCreateRequest request)
        {
            var employee = await Db.SingleByIdAsync<Employee>(request.ResourceId);
            if (employee == null)
                throw new WorkBookServerException("Employee does not exist");

            // The request's CompanyId is used only when it resolves to a row; if it is absent or
            // unknown, the employee's own company is used. For example, CompanyId 7 with no such
            // company falls back to employee.CompanyId.
            Company company = null;
            if (request.CompanyId.HasValue)
                company = await Db.SingleByIdAsync<Company>(request.CompanyId);
            if (company == null)
                company = await Db.SingleByIdAsync<Company>(employee.CompanyId);

            if (company == null)
                throw new WorkBookServerException("Company does not exist");

            if (request.JobId.HasValue)
            {
                var job = await ResolveAsync<JobViewVisualization>(new JobRequest { Id = request.JobId.Value });
                // Only a job that is found and has ExpenseEntryAllowed false is rejected here.
                if (job != null && !job.ExpenseEntryAllowed)
                    throw MessageException(MessageEnum.JobCardCreatorTypeNotAuthorized);

                // Costing codes are validated against the job's company, which may differ from the
                // company resolved above.
                await _costingCodeCostEntryValidator.ValidateCostingCodes(job.CompanyId, CostingCodeExpenseTypeAccess.PersonalExpense, job.Id,
                    null);
            }

            // Entering expenses for yourself needs no extra check; entering them for another
            // employee requires the allowed-resource check to return true.
            if (employee.Id != UserSession.UserId)
            {
                var allowed = await ResolveAsync<bool>(
                    new ExpenseEntryAllowedCheckResourceRequest {Id = employee.Id});
                if (!allowed)
                    throw new WorkBookMessageException("Not allowed to create expense entries for this employee");
            }

            // This check runs after the rights check, so a caller without rights gets the
            // permission error even for an inactive employee.
            if (!employee.Active)
                throw MessageException(MessageEnum.EmployeeInactive);

            // VoucherDate defaults to the current UTC time and CurrencyId defaults to the
            // company's currency when the request leaves them null.
            using (var cmd = Db.SqlProc("ExpenseEntryAdd", new
            {
                ActiveUserId = UserSession.UserId,
                employee.Id,
                request.JobId,
                request.ExpenseEntryTypeId,
                request.CreditorId,
                VoucherDate = request.VoucherDate ?? DateTime.UtcNow,
                request.Description,
                request.ActivityId,
                CurrencyId = request.CurrencyId ?? company.CurrencyID,
                request.CurrencyAmount,
                StateId = request.StateId,
                CountyId = request.CountyId,
                request.TaxCodeId,
                LocationId = request.LocationId,
                CompanyId = company.Id,
                request.CompanyCurrencyId,
                request.CompanyAmount,
                employee.DepartmentId
            }))

            {
                // The output parameter must be added before execution; the procedure writes the
                // new entry's id into it.
                var newRecid = cmd.AddParam("NewRecID", direction: ParameterDirection.Output, dbType: DbType.Int32);
                await cmd.ExecuteNonQueryAsync();

                var newId = (int)newRecid.Value;

                //Optional receiptfile
                var stream = await request.GetSeekableRequestStreamAsync();
                // The receipt is optional. An absent or empty body skips the upload, and
                // ReceiptFile is left unset.
                if (stream != null && stream.Length > 0)
                {
                    // These checks run after the stored procedure has already executed.
                    if (!company.VoucherFileArchivePathStorageProviderId.HasValue)
                        throw new WorkBookMessageException("No Voucher Archive storageprovider found");
                    if (string.IsNullOrEmpty(company.VoucherFileArchivePath))
                        throw new WorkBookMessageException("No Voucher Archive folder found");

                    // The file name combines the system-variable folder, the new id and a fixed
                    // .jpeg extension. For example, a folder value of receipts/ and id 42 give
                    // receipts/42.jpeg. The company's VoucherFileArchivePath is sent separately as
                    // the directory.
                    var folder = GetSystemVariable<string>(SystemVariableEnum.ExpenseEntryReceiptFileArchivePath);
                    var filename = folder + newId + ".jpeg";

                    //Upload receipt file to the voucher archive
                    await ResolveAsync(new DocumentsFileUploadSimpleRequest
                    {
                        Id = company.VoucherFileArchivePathStorageProviderId.Value,
                        DirectoryPath = company.VoucherFileArchivePath,
                        RequestStream = stream,
                        FileName = filename
                    }, "PUT");

                    //Update expenseentry with receiptfilename
                    var patch = new Dictionary<string, string> {{"ReceiptFile", filename.ToString()}, {"Id", newId.ToString()}};
                    // The receipt name is written through this service's own Patch handler, keyed
                    // by the new entry's Id.
                    await Patch(new PatchExpenseEntryRequest {Patch = patch});
                    filename = null;
                }

                // The message is sent only after the insert and any receipt patch have completed.
                SendToChannel("ExpenseEntryUpdated", new { Id = newId, Mode = "Insert" });

                // The result is returned through Get, so callers receive the same shape a read
                // request would return.
                return await Get(new ExpenseEntryVisualizationRequest { Id = newId });
            }
        }

        public async Task<FinanceJournalFileImportSpecification> Put(ExpenseEntryImportSpecificationPutRequest request)
        {
            // Passing true makes InsertAsync return the new identity, which is cast to int and
            // used to re-read the stored row.
            var id = (int)await Db.InsertAsync(new FinanceJournalFileImportSpecification
            {
                ImportName = request.ImportName,
                ImportTypeId = request.ImportTypeId,
                FileTypeId = request.FileTypeId
            }, true);

            var finance = await Db.SingleByIdAsync<FinanceJournalFileImportSpecification>(id);

            return finance;
        }

        public async Task<FinanceJournalFileImportScript> Put(ExpenseEntryImportSpecificationScriptPutRequest request)
        {
            // FieldNumber and SequenceNumber must both be given; other fields are copied as they
            // arrive.
            if (!request.FieldNumber.HasValue)
                throw new WorkBookServerException("FieldNumber is required");
            if (!request.SequenceNumber.HasValue)
                throw new WorkBookServerException("SequenceNumber is required");

            // ScriptName is taken from the routine's ScriptProcedureName, not from the request, so
            // ScriptId must match an existing routine.
            var routine = await Db.SingleByIdAsync<ImportDataRoutines>(request.ScriptId);
            if (routine == null)
                throw new WorkBookServerException("Script does not exist");

            var id = (int)await Db.InsertAsync(new FinanceJournalFileImportScript
            {
                ScriptName = routine.ScriptProcedureName,
                Parameter = request.Parameter,
                ScriptType = request.ScriptType,
                FieldNumber = request.FieldNumber,
                SequenceNumber = request.SequenceNumber,
                ImportId = request.ImportId
            }, true);

            var script = await Db.SingleByIdAsync<FinanceJournalFileImportScript>(id);

            return script;
        }

        public async Task<EmployeeCreditCard> Put(ExpenseEntryImportMappedCardPutRequest request)
        {
            // The mapping is inserted only when the allowed-resource check for the target employee
            // returns true.
            var createCheck=await ResolveAsync<bool>(new EmployeeCreditCardsAllowedResourceRequest { Id = request.ResourceId });
            if (!createCheck)
                throw new WorkBookMessageException("Not allowed to map credit cards for this employee");

            var id = (int) await Db.InsertAsync(new EmployeeCreditCard
            {
                CardNumberMapped = request.CardNumberMapped,
                CreditorId = request.CreditorId,
                EmployeeId = request.ResourceId
            }, true);

            var creditcard = await Db.SingleByIdAsync<EmployeeCreditCard>(id);

            return creditcard;
        }
    }
}
