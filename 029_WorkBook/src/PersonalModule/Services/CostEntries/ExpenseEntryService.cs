/*
 * Creates, reads, duplicates and bulk-updates personal expense entries for employees. Creation
 * checks the employee, company, job and access rights, inserts through the ExpenseEntryAdd stored
 * procedure, and can upload a receipt and patch its file name onto the new row. It then announces
 * the insert and returns the entry's visualization. Bulk updates check the requested type and
 * activity once, then build a per-entry field dictionary and send each one through the Patch
 * handler. Updates through Post(ExpenseEntry) and the array Patch also end in that handler, so it
 * is the single place where stored entries change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Host;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Queriers;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Validators;
using WorkBook.PersonalExpense.DataAccess;
using WorkBook.PersonalExpense.Logic;
using WorkBook.PersonalExpense.Logic.ExpenseEntryJustification;
// using WorkBook.Resources.Module.Services.DocumentsStorage; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Shared.Workflows; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Jobs;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Visualization;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Mileage; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
// using WorkBook.Shared.ServiceModel.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Static;
// using WorkBook.Shared.Settings.DataAccess; (namespace held by no part)

namespace WorkBook.PersonalModule.Services.CostEntries
{
    [Authenticate]
    public partial class ExpenseEntryService : WorkBookService
    {
        /// <summary>
        /// Collaborators built once in the constructor; the validator and querier fields are used
        /// only by Put, to check costing codes when a job is given.
        /// </summary>
        private readonly ICostingCodeCostEntryValidator _costingCodeCostEntryValidator;
        private readonly ICostingCodeQuerier _costingCodeQuerier;
        private readonly IJobQuerier _jobQuerier;
        private readonly IExpenseEntryLogic _expenseEntryLogic;
        /// <summary>
        /// The same db context instance is shared by the entry logic and the justification logic,
        /// so both work against one context object.
        /// </summary>
        private readonly IExpenseEntryDbContext _expenseEntryDbContext;
        private readonly IExpenseEntryJustificationLogic _expenseEntryJustificationLogic;

        /// <summary>
        /// Builds every dependency from the base service's connector, message provider,
        /// configuration and session provider. The queriers are assigned before the validator is
        /// built because the validator receives them, and the db context is assigned before the two
        /// logic objects that take it.
        /// </summary>
        public ExpenseEntryService()
        {
            var companyQuerier = new CompanyQuerier(this._dbConnector);
            this._jobQuerier = new JobQuerier(this._dbConnector);
            this._costingCodeQuerier = new CostingCodeQuerier(this._dbConnector);
            this._costingCodeCostEntryValidator = new CostingCodeCostEntryValidator(this._messageProvider, this._configurationFromDb, this._costingCodeQuerier, companyQuerier, this._jobQuerier);
            this._expenseEntryDbContext = new ExpenseEntryDbContext(this._dbConnector);
            this._expenseEntryLogic = new ExpenseEntryLogic(this, this._expenseEntryDbContext);

            // Justifications
            var workBookDbContext = new ExpenseEntryJustificationDbContext(this._dbConnector);
            this._expenseEntryJustificationLogic = new ExpenseEntryJustificationLogic(workBookDbContext, this._expenseEntryDbContext, this._messageProvider, this._userSessionProvider);
        }

        /// <summary>
        /// Registers a new expense entry. The checks run in a fixed order (employee exists, company
        /// resolves, job permits entries, caller may act for the employee, employee is active), and
        /// only then is the row inserted.
        /// </summary>
        public async Task<ExpenseEntryVisualization> Put(ExpenseEntryCreateRequest request)
        {
            // User data
            var employee = await this.Db.SingleByIdAsync<Employee>(request.ResourceId);
            if (employee == null)
            {
                throw new WorkBookServerException("Employee does not exist");
            }

            // The company comes from the request when it names one that exists; otherwise it falls
            // back to the employee's company. For example, CompanyId 7 with no such company
            // quietly uses the employee's CompanyId instead of failing.
            Company company = null;
            if (request.CompanyId != null)
            {
                company = await this.Db.SingleByIdAsync<Company>(request.CompanyId.Value);
            }

            if (company == null)
            {
                company = await this.Db.SingleByIdAsync<Company>(employee.CompanyId);
            }

            if (company == null)
            {
                throw new WorkBookServerException("Company does not exist");
            }

            // if job id is not null, validate costing code
            if (request.JobId != null)
            {
                // If the job lookup returns null, both the permission check and the costing-code
                // validation are skipped rather than raising an error.
                var job = await this.ResolveAsync<JobViewVisualization>(new JobRequest { Id = request.JobId.Value });
                if (job != null)
                {
                    if (!job.ExpenseEntryAllowed)
                    {
                        throw MessageException(MessageEnum.COSTENTRY_NOTALLOWEDONJOB);
                    }

                    // Costing codes are validated against the job's own company, which may differ
                    // from the company resolved above.
                    await this._costingCodeCostEntryValidator.ValidateCostingCodes(job.CompanyId,
                        CostingCodeExpenseTypeAccess.ExpenseEntry, job.Id);
                }
            }

            // HaveAccessToEmployee
            if (employee.Id != this.UserSession.UserId)
            {
                // The access check runs only when the entry is for someone other than the
                // logged-in user; users may always register for themselves if they are active.
                var allowed = await this.ResolveAsync<bool>(new ExpenseEntryAllowedCheckResourceRequest { Id = employee.Id });
                if (!allowed)
                {
                    throw HttpError.Forbidden("No access to register expense entries for this employee");
                }
            }


            if (!employee.Active)
            {
                throw MessageException(MessageEnum.COSTENTRY_CAN_ONLY_BE_REGISTERED_FOR_ACTIVE_EMPLOYEES, new string[] { });
            }

            // Add ExpenseEntry
            int Id;
            // Unset values get defaults here: the voucher date becomes the current UTC time, and
            // the currency becomes the resolved company's currency. CompanyId is always the
            // resolved company, not the raw request value.
            using (var proc = this.Db.SqlProc("ExpenseEntryAdd",
                new
                {
                    UserId = this.UserSession.UserId,
                    ResourceId = employee.Id,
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
                    TaxCodeId = request.TaxCodeId,
                    LocationId = request.LocationId,
                    CompanyId = company.Id,
                    request.CompanyCurrencyId,
                    request.CompanyAmount,
                    employee.DepartmentId
                }))
            {
                // The procedure writes the new record's id into this output parameter, so its
                // Value can only be read after the call has run.
                var newRecordId = proc.AddParam("NewRecID", direction: ParameterDirection.Output, dbType: DbType.Int32);
                await proc.ExecuteNonQueryAsync();

                Id = (int)newRecordId.Value;

                // The request body is treated as an optional receipt image, and an absent or
                // zero-length stream skips the upload entirely.
                System.IO.Stream receiptFile = await request.GetSeekableRequestStreamAsync();
                if (receiptFile != null && receiptFile.Length > 0)
                {
                    // Uploading needs both a storage provider and an archive folder on the
                    // company; either one missing raises a message exception.
                    if (company.VoucherFileArchivePathStorageProviderId == null)
                    {
                        throw new WorkBookMessageException("No Voucher Archive storageprovider found");
                    }
                    else if (string.IsNullOrEmpty(company.VoucherFileArchivePath))
                    {
                        throw new WorkBookMessageException("No Voucher Archive folder found");
                    }

                    string voucherScanPath = GetSystemVariable<string>(SystemVariableEnum.VOUCHERSCANPATH);
                    // The file name is the VOUCHERSCANPATH system variable followed by the new id
                    // and ".jpeg"; a path "scans/" and id 42 give "scans/42.jpeg".
                    string fileName = voucherScanPath + Id.ToString() + ".jpeg";

                    await this.ResolveAsync(new DocumentsFileUploadSimpleRequest()
                    {
                        RequestStream = receiptFile,
                        FileName = fileName,
                        Id = company.VoucherFileArchivePathStorageProviderId.Value,
                        DirectoryPath = company.VoucherFileArchivePath
                    }, "PUT");

                    Dictionary<string, string> patchDictionary = new Dictionary<string, string>()
                        {
                            { "ReceiptFile", fileName.ToString() },{"Id", Id.ToString()}
                        };

                    // The patch dictionary is keyed by "Id", so only the new record gets its
                    // ReceiptFile set, and the change goes through the same Patch handler as other
                    // updates.
                    await this.Patch(new PatchExpenseEntryRequest() { Patch = patchDictionary });

                }

                var evt = new {Id = Id, EventType = "Insert"};
                
                // The insert event is broadcast on a channel, unlike the duplicate path, which
                // notifies only the current user.
                this.SendToChannel("ExpenseEntryUpdated", evt);

                // The response is re-read through the visualization Get, so it reflects any values
                // the procedure or the receipt patch set.
                return await this.Get(new ExpenseEntryVisualizationRequest() { Id = Id });

            }
        }

        /// <summary>
        /// Returns the locked-field rows for one entry, which is an empty list when none are
        /// locked.
        /// </summary>
        public async Task<List<ExpenseEntryLockedFields>> Get(ExpenseEntryLockedFieldsRequest request)
        {
            var q = this.Db.From<ExpenseEntryLockedFields>();
            q.Where(x => x.ExpenseEntryId == request.ExpenseEntryId);
            return await this.Db.SelectAsync(q);
        }

        /// <summary>
        /// Reuses the multi-id query with a single id and turns an empty or null result into a
        /// not-found message exception.
        /// </summary>
        public async Task<ExpenseEntry> Get(ExpenseEntryRequest request)
        {
            var expenseEntries = await this.Get(new ExpenseEntriesRequest() { Ids = new List<int>() { request.Id } });

            if (expenseEntries == null || expenseEntries.Count == 0)
            {
                throw MessageException(MessageEnum.COSTENTRY_NOT_FOUND);
            }

            return expenseEntries.FirstOrDefault();
        }

        /// <summary>
        /// Copies an existing entry through the ExpenseEntryDuplicate procedure, after checking
        /// that the owning employee is active and selectable and that the entry was not imported.
        /// </summary>
        public async Task<ExpenseEntryVisualization> PUT(ExpenseEntryDuplicateRequest request)
        {
            var ee = await this.Get(new ExpenseEntryRequest() { Id = request.Id });

            if (ee == null)
            {
                throw MessageException(MessageEnum.COSTENTRY_NOT_FOUND);
            }

            // User data
            var employee = await this.Db.SingleByIdAsync<Employee>(ee.ResourceId);
            if (employee == null)
            {
                throw new WorkBookServerException("Employee does not exist");
            }

            if (!employee.Active)
            {
                throw MessageException(MessageEnum.COSTENTRY_CAN_ONLY_BE_REGISTERED_FOR_ACTIVE_EMPLOYEES, new string[] { });
            }

            // CompanyCheck
            SqlExpression<Company> q;
            // When the employee is not matched by the allowed-employees expression, the employee's
            // company name is fetched only so that it can be placed in the error message.
            if (! await this.Db.ExistsAsync<Employee>(this.getExpenseEntryAllowedEmployeesListSqlExpression(ee.ResourceId)))
            {
                q = Db.From<Company>().Join<Company, Employee>((c, e) => e.CompanyId == c.Id).Where<Employee>(e=>e.Id ==  ee.ResourceId)
                    .Select(x => x.Name);
                var companyName = await this.Db.ScalarAsync<string>(q);
                throw MessageException(MessageEnum.BOOKINGS_EMPLOYEE_NOT_MATCH_COMPANY, new string[]{companyName});
            }

            // Entries carrying an ImportId are refused for duplication.
            if (ee.ImportId.HasValue)
            {
                throw new WorkBookMessageException("Imported Expense entries cannot be duplicated!");
            }

            // Add ExpenseEntry
            using (var proc = this.Db.SqlProc("ExpenseEntryDuplicate",
                new { UserId = this.UserSession.UserId, Id = request.Id }))
            {
                // This output parameter has no DbType given, and its Value is cast to string
                // before being converted to the new id.
                var Id = proc.AddParam("NewRecID", direction: ParameterDirection.Output);
                await proc.ExecuteNonQueryAsync();
                this.SendToUser(this.UserSession.UserId, "ExpenseEntryUpdated", new { Id = Convert.ToInt32((string)Id.Value), EventType = "Insert" });

                return await this.Get(new ExpenseEntryVisualizationRequest() { Id = Convert.ToInt32((string)Id.Value) });
            }
        }

        /// <summary>
        /// Turns a full entry object into a field dictionary and applies it through the Patch
        /// handler, so a full update and a partial update share one path.
        /// </summary>
        public async Task<ExpenseEntry> Post(ExpenseEntry request)
        {
            return await this.Patch(new PatchExpenseEntryRequest()
            {
                Patch = WorkBookService.CreatePatchDictionary(request)
            });
        }


        /// <summary>
        /// Applies the same changes to many entries. An invalid type or activity is dropped by
        /// setting it to null, so the other fields are still applied instead of the whole request
        /// failing.
        /// </summary>
        public async Task Post(ExpenseEntryMultiUpdateRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }
            if (request.ExpenseEntryTypeId != null && !await CheckExpenseEntryType(request.ExpenseEntryTypeId.Value, request.CompanyId))
            {
                request.ExpenseEntryTypeId = null;
            }

            if (request.ActivityId != null && !await CheckExpenseActivity(request.ActivityId.Value, request.CompanyId))
            {
                request.ActivityId = null;
            }

            // Each entry gets its own dictionary, always keyed by "Id", plus only the fields that
            // were supplied and accepted.
            foreach (var id in request.Ids)
            {
                var patchDictionary = new Dictionary<string, string>();

                patchDictionary.Add("Id", id.ToString());

                // This lookup sits outside the try block, so an unknown id throws and ends the
                // loop, while entries patched before it stay changed.
                var entry = await this.Get(new ExpenseEntryRequest() { Id = id });

                //job update reassigns enrtyfields
                if (request.JobId != null)
                {
                    // The job is applied only if the jobs query, filtered by the entry's company
                    // and resource, returns at least one job; otherwise the entry keeps its job.
                    var expEntryJobsRequest = new ExpenseEntryJobsRequest { CompanyId = entry.CompanyId, JobId = request.JobId.Value };
                    if (entry.ResourceId != null)
                    {
                        expEntryJobsRequest.ResourceId = entry.ResourceId.Value;
                    }
                    var jobs = await this.Get(expEntryJobsRequest);
                    if (jobs.Any())
                    {
                        patchDictionary.Add("JobId", request.JobId.ToString());
                    }

                }

                if (request.ExpenseEntryTypeId != null)
                {
                    patchDictionary.Add("ExpenseEntryTypeId", request.ExpenseEntryTypeId.ToString());
                }

                if (request.ActivityId != null)
                {
                    patchDictionary.Add("ActivityId", request.ActivityId.ToString());
                }

                // A description that is blank or whitespace leaves the existing one untouched.
                if (!string.IsNullOrWhiteSpace(request.Description))
                {
                    string description = string.Empty;
                    // Mode 1 appends the new text on a new line ("Taxi" plus "Late" gives "Taxi",
                    // newline, "Late"); any other mode replaces the description.
                    if (request.DescriptionMode == 1)
                    {
                        description = entry.Description + Environment.NewLine + request.Description;
                    }
                    else
                    {
                        description = request.Description;
                    }

                    patchDictionary.Add("Description", description);
                }

                if (request.LocationId != null)
                {
                    patchDictionary.Add("LocationId", request.LocationId.ToString());
                }




                // Bug 90634: Multi Update couldn't update expense entries because some expense entries are locked
                // To fix this, request will go through an try block. The locked expense entries will simply be skipped.
                try
                {
                    await this.Patch(new PatchExpenseEntryRequest()
                    {
                        Patch = patchDictionary
                    });
                }
                catch { }

            }

        }

        #region Privates

        /// <summary>
        /// Returns true when the activity may be used for personal expenses, either in general or
        /// for the given company.
        /// </summary>
        private async Task<bool> CheckExpenseActivity(int activityId, int? companyId)
        {
            bool allowed = false;
            var q = this.Db.From<Activity>();
            // Both joined tables have AllowPersonalExpenseRegistration, so columns are prefixed
            // with table names to keep the SQL unambiguous.
            q.PrefixFieldWithTableName = true;

            q.Where(x => x.Id == activityId);

            if (companyId != null)
            {
                q.Join<Activity, CompanyActivity>((act, compAct) => act.Id == compAct.ActivityId && compAct.CompanyId == companyId);
                // Since && binds tighter than ||, this is two alternatives. If the company row
                // leaves the flag null, the activity's own flag decides and no active check
                // applies. If the company row sets it to true, the company's IsActive decides, or
                // the activity's Active when IsActive is null.
                q.Where<Activity, CompanyActivity>((x, y) => !y.AllowPersonalExpenseRegistration.HasValue && x.AllowPersonalExpenseRegistration || y.AllowPersonalExpenseRegistration.HasValue && y.AllowPersonalExpenseRegistration.Value && (!y.IsActive.HasValue && x.Active || y.IsActive.HasValue && y.IsActive.Value));
            }
            else
            {
                // Without a company, the activity must be both allowed for personal expenses and
                // active.
                q.Where(x => x.AllowPersonalExpenseRegistration && x.Active);
            }

            if (await this.Db.ExistsAsync(q))
            {
                allowed = true;
            }

            return allowed;
        }

        /// <summary>
        /// Returns true when the expense entry type exists and is active, and also active for the
        /// company when one is given.
        /// </summary>
        private async Task<bool> CheckExpenseEntryType(int expenseEntryTypeId, int? companyId)
        {
            bool allowed = false;
            var q = this.Db.From<ExpenseEntryType>();

            if (companyId != null)
            {
                q.LeftJoin<ExpenseEntryTypeCompany>((x, y) => x.Id == y.ExpenseEntryTypeId && y.CompanyId == companyId);

                // With a company, the filter also reads ExpenseEntryTypeCompany.Active, so a company-level row that is
                // active is required alongside the type's own Active flag.
                q.Where<ExpenseEntryType, ExpenseEntryTypeCompany>((eet, eetc) => eet.Id == expenseEntryTypeId && (eet.Active &&eetc.Active ));
            }
            else
            {
                // Without a company, only the type's own Active flag counts.
                q.Where(eet => eet.Id == expenseEntryTypeId && eet.Active);
            }

            if (await this.Db.ExistsAsync(q))
            {
                allowed = true;
            }

            return allowed;
        }

        #endregion


        /// <summary>
        /// Applies the patches one by one in array order. The first failure propagates and the
        /// remaining patches are not applied, while an empty array simply returns true.
        /// </summary>
        public async Task<bool> Patch(PatchExpenseEntryRequest[] requests)
        {
            foreach (PatchExpenseEntryRequest request in requests)
            {
                await this.Patch(request);
            }
            return true;
        }

    }
}
