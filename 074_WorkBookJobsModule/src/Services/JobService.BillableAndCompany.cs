/*
 * Handles two in-place changes to an existing job: switching its billable flag and moving it to
 * another company. Each path reads the stored job and the customer reached through the job's
 * project. It then rejects the change with a message exception if the job is closed or already has
 * linked time, material, invoices, postings or similar records. Only after every check passes does
 * it reuse the connection and rerun GetAndApplyPostingConfiguration inside RunInProcessAsync. The
 * company change also points the organisational-unit dimension at the target department, runs
 * intercompany maintenance and returns a job log entry describing the move.
 */
using ServiceStack;
using System.Linq;
using Service = ServiceStack.Service;
using ServiceStack.DataAnnotations;
using ServiceStack.Logging;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using System.Data;
using System.Linq.Expressions;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.Constants;
using ServiceStack.Text;
// using WorkBook.Shared.DataAccess.DependencyInjection.Subscription; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Base; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Jobs.BusinessModel.Model; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Job.Adjustment;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
// using WorkBook.Shared.ServiceModel.DTO.Job.StockTransactions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence;
// using WorkBook.Jobs.Logic.Services.Resource; (namespace held by no part)
// using WorkBook.Jobs.Logic.Services.Job; (namespace held by no part)
// using WorkBook.Jobs.Logic.Services.Job.JobPrice; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
// using WorkBook.Shared.ServiceModel.DTO.Customer; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using JobPriceStatusEnum = WorkBook.Shared.Constants.PriceStatusEnum;
using DimensionEnums = WorkBook.Shared.Constants.DimensionEnum;
using JobObjectEnum = WorkBook.Shared.Constants.JobLogJobObjectEnum;
using JobUpdateType = WorkBook.Shared.Constants.JobLogUpdateTypeEnum;
using JobStatus = WorkBook.Shared.Constants.JobStatusEnum;

namespace WorkBook.Jobs.Module.Services;

public partial class JobService : WorkBookService
{
    /// <summary>
    /// Validates a billable-flag change on the job passed in and returns the job produced by
    /// GetAndApplyPostingConfiguration for the job's customer. Every check runs before any posting
    /// configuration is touched, so a rejected change leaves nothing half applied.
    /// </summary>
    private async Task<Job> JobChangeBillable(Job job)
    {
        #region validation

        // The system-wide switch is checked first, so no database work is done when billable
        // changes are turned off.
        if (!GetSystemVariable<bool>(SystemVariableEnum.AllowChangeOfBillableOnJob))
            throw MessageException(MessageEnum.NotAllowedToModifyBillableOnJob);

        //Exit if the job has a journal number, e.g. it is entirely closed
        var orgJob = await Get(new JobRequest() { Id = job.Id });
        // The stored job is checked here, not the incoming one: a non-zero journal number or any
        // post date marks it closed.
        if (orgJob.JournalNumber != 0 || orgJob.PostDate != null)
            throw MessageException(MessageEnum.JobIsClosedAndCanNotBeModified);
        
        //determine if the user is allowed to modify this job
        if (UserSession.UserAccountType != (int)AccountType.Project)
            if (UserSession.UserAccountType != (int)AccountType.Customer ||
                !GetSystemVariable<bool>(SystemVariableEnum.LimitedJobAccessForCustomerAccountUsers))
                throw MessageException(MessageEnum.NotAllowedToSaveJob);
            
        

        // Finds the customer that owns the job by joining Customer to CustomerProject on
        // ResourceId and then to Job on ProjectId.
        var q = Db.From<Customer>();
        q.Join<Customer, CustomerProject>((c, cp) => c.Id == cp.ResourceId);
        q.Join<CustomerProject, Job>((cp, j) => cp.Id == j.ProjectId);
        q.Where<Job>(x => x.Id == job.Id);
        // Only Id and TypeId are selected, so any other field on the returned customer keeps its
        // default value.
        q.Select(x => new { x.Id, x.TypeId });
        var customer = await Db.SingleAsync<Customer>(q);
        if (customer == null)
            throw MessageException(MessageEnum.NoCustomerCompanyFoundForJob);

        // This check repeats the closed-job test on the incoming job's journal number, separately
        // from the stored job's.
        if (job.JournalNumber != 0)
            throw MessageException(MessageEnum.JobIsClosedAndCanNotBeModified);

        //Determine if the current customer is the internal customer, or not
        if (customer.TypeId > 2)
            throw MessageException(MessageEnum.NotPossibleToUpdateCompanyBecauseJobBillablePropertyIsChanged);

        // Making a job non-billable for a TypeId 1 customer also requires
        // ApplyInternalCustomerToAllEndUsers.
        if (!job.Billable && customer.TypeId == 1 &&
            !GetSystemVariable<bool>(SystemVariableEnum.ApplyInternalCustomerToAllEndUsers))
            throw MessageException(MessageEnum.ApplyInternalCustomerToAllEndUsersIsNotSet);

        // The checks from here to the adjustment check block the change only for entries already
        // journalled (JournalNumber non-zero). Each names the kind of entry found.
        if (await Db.ExistsAsync<TimeRegDTO>(x => x.JobId == job.Id && x.JournalNumber != 0))
            throw MessageException(MessageEnum.EntryExists, GetMessage(MessageEnum.RegTime));
        if (await Db.ExistsAsync<MaterialExpenseDTO>(x => x.JobId == job.Id && x.JournalNumber != 0))
            throw MessageException(MessageEnum.EntryExists, GetMessage(MessageEnum.RegMaterial));
        
        if(await Db.ExistsAsync<CreditorInvoiceDetail>(x => x.JobId == job.Id && x.JournalNumber != 0))
            throw MessageException(MessageEnum.EntryExists, GetMessage(MessageEnum.UCCreditorInvoiceLines));
        
        if(await Db.ExistsAsync<Invoice>(x => x.JobId == job.Id && x.JournalNumber != 0))
            throw MessageException(MessageEnum.EntryExists, GetMessage(MessageEnum.UCIssue));

        if(await Db.ExistsAsync<JobAdjustment>(x => x.JobId == job.Id && x.JournalNumber != 0))
            throw MessageException(MessageEnum.EntryExists, GetMessage(MessageEnum.UCAdjustment));

        // Any finance posting on the job blocks the change, whether or not it is journalled.
        if(await Db.ExistsAsync<FinancePosting>(x => x.JobId == job.Id ))
            throw MessageException(MessageEnum.EntryExists, "Finance postings");

        // This catches invoices that passed the journalled-invoice check above, so an unposted
        // invoice still blocks the change, with its own message.
        if(await Db.ExistsAsync<Invoice>(x => x.JobId == job.Id))
            throw MessageException(MessageEnum.NotAllowedToModifyBillableJobIsInvoiced);
        #endregion
        //Reuse the connection
        ReuseConnection();
        // Posting configuration is recomputed for the customer's Id, and the returned job replaces
        // the one passed in.
        await RunInProcessAsync(async () =>
        {
            job = await GetAndApplyPostingConfiguration(job, customer.Id);
        });
        return job;
    }

    /// <summary>
    /// Method responsible for Changing the company and maintaining intercompany settlements.
    /// </summary>
    /// <param name="job">Reference to the job to be changed</param>
    private async Task<(Job, JobLog)> JobChangeCompany(Job job)
    {
        // The stored job supplies the source company, used both to decide on the target department
        // and to name the source company in the log comment.
        var orgJob = await Get(new JobRequest() { Id = job.Id });

        var q = Db.From<Customer>();
        q.Join<Customer, CustomerProject>((c, cp) => c.Id == cp.ResourceId);
        q.Join<CustomerProject, Job>((cp, j) => cp.Id == j.ProjectId);
        q.Where<Job>(x => x.Id == job.Id);
        q.Select(x => x.Id);
        // A scalar query on the same customer-project-job join returns null when the job has no
        // customer.
        var customerId = await Db.ScalarAsync<int?>(q);
        if (customerId == null)
            throw new WorkBookServerException("Unable to identify job customer");

        // Validate destination company
        var toCompany = await Db.SingleByIdAsync<Company>(job.CompanyId);
        if (toCompany == null)
            throw new WorkBookServerException("Invalid target company id");

        // Validate destination department
        var toDepartment = await Db.SingleByIdAsync<Department>(job.CompanyDepartmentId);
        // If the requested department is missing or still belongs to the job's current company, a
        // department of the target company is loaded in its place. For example, keeping the old
        // department while choosing company 5 picks a department whose CompanyId is 5.
        if (toDepartment == null || toDepartment.CompanyId == orgJob.CompanyId)
            toDepartment = await Db.SingleAsync<Department>(x => x.CompanyId == toCompany.Id);

        if (toDepartment == null)
            throw new WorkBookServerException("Invalid target department or no departments in the target company");

        // This catches an explicitly requested department that belongs to neither the old company
        // nor the target company.
        if (toDepartment.CompanyId != toCompany.Id)
            throw new WorkBookServerException("Target department does not belong to target company");

        if (toDepartment.Active == false)
            throw new WorkBookMessageException(GetMessage(MessageEnum.DepartmentIsNotActive), MessageEnum.DepartmentIsNotActive);

        #region Validation
        //Validate that job has no linked transactions - validation for transactions not covered in this validation should be added here

        if (await Db.ExistsAsync<TimeRegDTO>(x => x.JobId == job.Id && x.JournalNumber != 0))
            throw MessageException(MessageEnum.EntryExistsCanNotChangeCompany, "Time registration");
        // Mileage, expense and subsistence entries count as posted once they carry a voucher
        // number, while time and material entries count once they carry a journal number. Creditor
        // invoice lines block the change whether posted or not.
        if (await Db.ExistsAsync<MileageDTO>(x => x.JobId == job.Id && x.VoucherNumber != null))
            throw MessageException(MessageEnum.EntryExistsCanNotChangeCompany, "Mileage entry");
        if (await Db.ExistsAsync<MaterialExpenseDTO>(x => x.JobId == job.Id && x.JournalNumber != 0))
            throw MessageException(MessageEnum.EntryExistsCanNotChangeCompany, "Material expense");
        if (await Db.ExistsAsync<ExpenseEntry>(x => x.JobId == job.Id && x.VoucherNumber != null))
            throw MessageException(MessageEnum.EntryExistsCanNotChangeCompany, "Expense entry");
        if (await Db.ExistsAsync<JobSubsistenceAllowance>(x => x.JobId == job.Id && x.VoucherNumber != null))
            throw MessageException(MessageEnum.EntryExistsCanNotChangeCompany, "Subsistence allowance");
        if (await Db.ExistsAsync<CreditorInvoiceDetail>(x => x.JobId == job.Id))
            throw MessageException(MessageEnum.EntryExistsCanNotChangeCompany, "Creditor invoice line");

        //Validate that job is open
        if (await Db.ExistsAsync<Job>(x => x.Id == job.Id && x.JournalNumber != 0))
            throw MessageException(MessageEnum.JobIsClosedCanNotChangeCompany);

        // Any job invoice blocks the move, posted or not.
        if (await Db.ExistsAsync<Invoice>(x => x.JobId == job.Id))
            throw MessageException(MessageEnum.EntryExistsCanNotChangeCompany, "Job invoice");

        // Reads finance postings with a Serializable table hint, so the existence test runs under
        // the strictest SQL Server locking for that table.
        if (await ServiceStackHacks.ExistsAsync(Db, Db.WBFrom<FinancePosting>(SqlServerTableHint.Serializable)
            .Where(x => x.JobId == job.Id)))
            throw MessageException(MessageEnum.EntryExistsCanNotChangeCompany, "Financial posting");

        if (await Db.ExistsAsync<PriceList>(x => x.JobId == job.Id))
            throw MessageException(MessageEnum.EntryExistsCanNotChangeCompany, "Pricelist");

        if (await Db.ExistsAsync<JobAdjustment>(x => x.JobId == job.Id && x.JournalNumber != 0))
            throw MessageException(MessageEnum.EntryExistsCanNotChangeCompany, "Job adjustment");

        // A purchase order blocks the move when it has a voucher or at least one elimination row.
        // The left join leaves poe.Id null for orders without eliminations.
        if (await ServiceStackHacks.ExistsAsync(Db, Db.From<PurchaseOrder>()
            .LeftJoin<PurchaseOrder, PurchaseOrderElimination>((po, poe) => po.Id == poe.PurchaseOrderId)
            .Where<PurchaseOrder, PurchaseOrderElimination>((po, poe) => po.JobId == job.Id && (po.HasVoucher == true || poe.Id != null))))
            throw MessageException(MessageEnum.EntryExistsCanNotChangeCompany, "Purchase order");

        if (await Db.ExistsAsync<JobInterCompanySettlement>(x => x.JobId == job.Id))
            throw MessageException(MessageEnum.EntryExistsCanNotChangeCompany, "Job intercompany settlement");

        if (await ServiceStackHacks.ExistsAsync(Db, Db.WBFrom<FinanceJournalEntry>(SqlServerTableHint.Serializable)
            .Where(x => x.JobId == job.Id && x.VoucherNumber != null)))
            throw MessageException(MessageEnum.EntryExistsCanNotChangeCompany, "Job intercompany settlement");

        if (await ServiceStackHacks.ExistsAsync(Db, Db.WBFrom<JobInterCompanySettlement>(SqlServerTableHint.Serializable)
            .Where(x => x.JobId == job.Id)))
            throw MessageException(MessageEnum.EntryExistsCanNotChangeCompany, "Job intercompany settlement");

        // Absence codes, absence requests and resource vacations linked to the job block the move
        // with a single shared message.
        if (await Db.ExistsAsync<AbsenceCode>(x => x.JobId == job.Id))
            throw MessageException(MessageEnum.AStandardJobIsLinkedToAbsences);

        if (await Db.ExistsAsync<AbsenceRequest>(x => x.JobId == job.Id))
            throw MessageException(MessageEnum.AStandardJobIsLinkedToAbsences);

        if (await Db.ExistsAsync<ResourceVacation>(x => x.JobId == job.Id))
            throw MessageException(MessageEnum.AStandardJobIsLinkedToAbsences);

        // Only job prices whose status is at or beyond ReadyForGeneration block the move.
        if (await Db.ExistsAsync<JobPrice>(x => x.JobId == job.Id && x.Status >= (int)JobPriceStatusEnum.JobPriceStatus_ReadyForGeneration))
            throw MessageException(MessageEnum.EntryExistsCanNotChangeCompany, "Job price");

        #endregion
        //Reuse the connection
        ReuseConnection();
        await RunInProcessAsync(async () =>
        {
            // Loads the job's current dimension values so they can be handed to
            // GetAndApplyPostingConfiguration with the department already swapped.
            var gjvd = await ResolveAsync<DimensionValue>(new JobDimensionValuesRequest()
            {
                Id = job.Id
            });
            // Sets the first organisational-unit dimension to the target department and stops. If
            // no such dimension is present, the list passes through unchanged.
            for (var i = 0; i < gjvd.Data.Count; i++)
                if (gjvd.Data[i].Number == (int)DimensionEnums.Orgunit) 
                {
                    gjvd.Data[i].Value = toDepartment.Id;
                    break;
                }

            job = await GetAndApplyPostingConfiguration(job, customerId.Value, gjvd);

        });
        // The department id is set on the returned job after the posting configuration has run, so
        // intercompany maintenance sees the target department.
        job.CompanyDepartmentId = toDepartment.Id;
        await JobIntercompanySettingMaintenance(job);

        // The message template's ¤T1¤, ¤T2¤ and ¤T3¤ become the job id, the source company's
        // initials and the target company's initials. For example, moving job 1234 from company
        // "AB" to "CD" fills in 1234, AB and CD.
        var comment = GetMessage(MessageEnum.CompanyChangedFromTo);
        var fromCompanyName = await Db.ScalarAsync<string>(Db.From<Company>().Where(x => x.Id == orgJob.CompanyId).Select(x => x.Initials));
        
        comment = comment.Replace("¤T1¤", job.Id.ToString()).Replace("¤T2¤", fromCompanyName).Replace("¤T3¤", toCompany.Initials);


        // The log entry is built here and returned with the job, not written to the database.
        return(job, new JobLog
        {
           Comment = comment,
           JobId = job.Id,
           ObjectId = job.Id,
           JobObject = (int)JobObjectEnum.Job,
           UpdateType = (int)JobUpdateType.Other,
           Status = (int)JobLogStatusEnum.Active
        });
    }


    /// <summary>
    /// Returns true only for the Closed and FinalInvoice statuses.
    /// </summary>
    private bool isClosedJobStatus(Int32 jobStatusId)
    {
        return new[] { (int)JobStatus.Closed, (int)JobStatus.FinalInvoice }.Contains(jobStatusId);
    }
}
