/*
 * Moves a job to another client after permission, customer, project, price-list and job-state
 * checks, then resets the job's client-specific data. The rules form an else-if chain, so only the
 * first one that fails throws, and the order decides which message the user sees. Folder locations
 * are captured before the transaction and again after it, so MoveJobFolders gets both the old and
 * the new paths. Inside one ExecTransAsync delegate the job is reassigned, renamed and updated,
 * job-level settings are deleted and open evaluations are closed. Notifications and a fresh read
 * of the job follow.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Logic.Services;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Constants;
using WorkBook.Shared.ServiceModel.Constants;
using WorkBook.Shared.ServiceModel.DTO.Account;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.Finance.Payrolls;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Candidates;
using WorkBook.Shared.ServiceModel.DTO.Job.Entries;
using WorkBook.Shared.ServiceModel.DTO.Job.Evaluations;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Holidays;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.DTO.Settings.SpecialAttributes;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists;
using WorkBook.RestEngine;

namespace WorkBook.Jobs.Module.Services;

/// <summary>
///     The JobService
/// </summary>
public partial class JobService : WorkBookService
{
    /// <summary>
    ///     Moves the job to client.
    /// </summary>
    /// <param name="request">
    ///     The request object
    /// </param>
    /// <returns>
    ///     Job visualization
    /// </returns>
    public async Task<Shared.ServiceModel.DTO.Job.Job> Post(JobMoveJobToClientRequest request)
    {
        //permissions checks
        var job = await Get(new JobRequest { Id = request.JobId });

        // Only User and PartnerUser accounts are gated. Any other account type passes the switch
        // without a check.
        switch (UserSession.UserAccountType)
        {
            // The throw happens only when the system variable is false; when it is true the user
            // goes on.
            case (int)AccountTypesEnum.User when GetSystemVariable<bool>(SystemVariableEnum.MOVE_JOB_TO_CLIENT_FOR_USERS_ALLOWED) == false:
                throw MessageException(MessageEnum.MOVE_JOB_TO_CLIENTS_NOT_ALLOWED);
            case (int)AccountTypesEnum.PartnerUser when GetSystemVariable<bool>(SystemVariableEnum.PARTNER_MOVE_JOB_TO_CLIENT_ALLOWED) == false:
                throw MessageException(MessageEnum.PARTNER_MOVE_JOB_TO_CLIENT_NOT_ALLOWED);
        }

        var oldCust = await ResolveAsync<Customer>(new CustomerRequest
        {
            Id = job!.CustomerId,
        });
        var newCust = await ResolveAsync<Customer>(new CustomerRequest
        {
            Id = request.ClientId,
        });

        if (oldCust.Id == newCust.Id)
        {
            throw MessageException(MessageEnum.CANT_MOVE_JOB_TO_SAME_CLIENT);
        }

        // A null result means the project is not found under the target client.
        var projectExists = await ResolveAsync<CustomerProject>(new CustomerProjectRequest
        {
            CustomerId = request.ClientId,
            ProjectId = request.ProjectId,
        });

        if (projectExists == null)
        {
            throw new WorkBookServerException("Invalid target project id");
        }

        // These are the new customer's price-list entries for the job's company. The one whose Id
        // equals the requested PriceListId is used later to set the job's CompanyId, CustomerId
        // and owner.
        var customersCustomerCompanies = await Get(new CustomerCompaniesVisualizationPriceListRequest
        {
            CustomerId = newCust.Id,
            CompanyId = job.CompanyId,
        });

        var customerCompanyVisualization = customersCustomerCompanies.FirstOrDefault(x => x.Id == request.PriceListId);

        // The price list is checked by id only. The visualization must also be found among the
        // customer's price lists for the job's company.
        if (customerCompanyVisualization == null || await Db.ExistsAsync<PriceList>(x => x.Id == request.PriceListId) == false)//check if pricelist exists under the right customer and company?
        {
            throw MessageException(MessageEnum.INVALID_PRICE_LIST_ID);
        }

        // Access must be exactly true, so null counts as no access.
        if (customerCompanyVisualization.Access != true)  // no access - cannot assign new job
        {
            throw MessageException(MessageEnum.CANT_MOVE_TO_THIS_CLIENT);
        }
        else if (customerCompanyVisualization.Blocked)  //price list blocked - cannot assign new job.
        {
            throw MessageException(MessageEnum.CUSTOMER_COMPANY_BLOCKED);
        }
        else if (job.StatusId > (int)JobStatusEnum.ToInvoicing)
        {
            throw MessageException(MessageEnum.JOB_HAS_BEEN_ALREADY_INVOICED);
        }
        else if (job.JournalNumber != 0)
        {
            throw MessageException(MessageEnum.CANT_MOVE_CLOSED_JOB);
        }
        else if (!GetSystemVariable<bool>(SystemVariableEnum.BUSINESS_EXPENSE_JOB_ITEMS_ALLOWED) && await Db.ExistsAsync<Invoice>(x => x.JobId == job!.Id))
        {
            throw MessageException(MessageEnum.JOB_INVOICED);
        }
        else if (oldCust.TypeId == 5 && newCust.TypeId != 5)
        {
            throw MessageException(MessageEnum.SALARY_CLAIM_ON_NON_CLIENT);
        }
        else if (oldCust.TypeId == 6 && newCust.TypeId != 6)
        {
            throw MessageException(MessageEnum.SALARY_CLAIM_ON_NON_SUPPLIER);
        }
        else if (oldCust.TypeId < 5 && newCust.TypeId > 4)
        {
            throw MessageException(MessageEnum.SALARY_CLAIM_ON_INHOUSE_MIGRATE);
        }
        else if (new List<int> { 1, 2 }.Contains(oldCust.TypeId) && newCust.TypeId > 2)
        {
            var entriesInContracts = await checkJobMoveToClientEntries(job.Id);

            if (entriesInContracts.Any())
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.INTERNAL_SUBJECTS_USED_IN_SALES_ON_MOVE_TO_CLIENT_INFO, string.Join("\n", entriesInContracts.Select(x => x.ToString()))), MessageEnum.INTERNAL_SUBJECTS_USED_IN_SALES_ON_MOVE_TO_CLIENT_INFO);
            }
        }

        //Turn off billability
        if (newCust.TypeId > 2)
        {
            // Any target type above 2 turns billing off. Otherwise the job keeps its current
            // Billable value.
            job.Billable = false;
        }

        // The folder list is captured before any job field changes, so it still holds the old
        // locations.
        List<GetJobFolderUncListResultDTO> fromFolders = await RunInProcessAsync(() => GetFinalJobFolderUncList(job.Id));

        ReuseConnection();

        await RunInProcessAsync(() => ExecTransAsync(Db, async (db) =>
        {
            // Update Job
            job.CompanyId = customerCompanyVisualization.Id;
            // These values come from the matched price-list entry, not from request.ClientId.
            job.CustomerId = customerCompanyVisualization.CustomerId;
            job.UpdateByUserLoginId = job.JobOwnerUserLoginId = customerCompanyVisualization.UserLoginId;
            // The delegated user and the billing contact are both set to -1.
            job.DelegatedUserLoginId = -1;
            job.CustomerBillingContactId = -1;
            job.ProjectId = projectExists.Id;

            // When PriceListId is null, the job keeps its price list and contract.
            if (request.PriceListId != null)
            {
                job.PriceListId = (int)request.PriceListId;
                job.ContractId = await GetSourceContractId((int)request.PriceListId);
            }

            job.CustomerOrderNumber = null;

            // The name is changed before the first UpdateAsync, and the naming-schema result then
            // replaces the job object.
            r_UpdateJobNameForMoveToNewClient(job);

            await db.UpdateAsync(job);

            //get tags related to the record
            string[] tags = await r_TagsHelper.GetTagsFromRecord(WorkBook.Shared.ServiceModel.Constants.Tag.REF_TYPE_JOB, job.Id);
            job = await r_JobsUtility.NamingSchemaGenerateNameAsync(job, request.SchemaReferenceType, request.PatternName, tags);

            // Delete Rates
            await db.DeleteAsync<Shared.ServiceModel.DTO.Job.Entries.JobInputEntry>(x => x.JobId == job.Id);

            // Delete Holidays
            await db.DeleteAsync<DayHolidays>(x => x.JobId == job.Id);

            // Delete Payroll Extra Payments
            await db.DeleteAsync<ExtraPayment>(x => x.JobId == job.Id);

            // Delete Payroll Super Extra Payments
            await db.DeleteAsync<ExtraPaymentSuper>(x => x.JobId == job.Id);

            // Delete Payroll Real Rates
            await db.DeleteAsync<RealRate>(x => x.JobId == job.Id);

            // Delete Payroll Claims
            await db.DeleteAsync<PayrollClaim>(x => x.OriginalJobId == job.Id);

            // Delete Payroll Attendances
            await db.DeleteAsync<PayrollAttendanceSetting>(x => x.JobId == job.Id);

            // Delete SpecialAttributes
            await db.DeleteAsync<SpecialAttributeJobSetting>(x => x.JobId == job.Id);

            // Delete Evaluations
            if (job.Evaluated == false)
            {
                var evalLocks = await RunInProcessAsync(() => r_EvaluationsUtility.CloseAllEvaluation(job.Id));

                // If closing fails and the lock setting is on, the throw lists the login names of
                // the lock holders. In every other case, including a successful close, an info
                // message goes to the current user.
                if (evalLocks == false && GetSystemVariable<bool>(SystemVariableEnum.JOB_MOVE_TO_CLIENT_CLOSE_EVALUATION_LOCKS_ENABLED))
                {
                    throw await EvaluationRepository
                        .GetEvaluationLockMessageExceptionAsync(
                        MessageConstants.EVALUATION_COULD_NOT_BE_CLOSED_ON_JOB_MOVE_TO_CLIENT,
                        string.Join(", ",
                            await r_EvaluationsUtility.GetEvaluationLockEmployeeLoginNames(job.Id)));
                }
                else
                {
                    var message = string.Format(MessageConstants.JOB_MOVE_TO_CLIENT_EVALUATION_WARNING, string.Join(", ", await r_EvaluationsUtility.GetEvaluationLockEmployeeLoginNames(job.Id)));
                    await r_MessengerService.SendInfoCommunicatorMessage(new List<string> { UserSession.UserName }, message, MessageConstants.TYPE_RECORD_INTERNAL_COMMENT, request.JobId, "");
                }
            }

            // Job candidates are deleted last inside the transaction.
            await db.DeleteAsync<JobCandidate>(x => x.JobId == job.Id);
        }
        ));

        // The folder list is read again after the transaction, so it reflects the new client.
        List<GetJobFolderUncListResultDTO> toFolders = await RunInProcessAsync(() => GetFinalJobFolderUncList(job.Id));

        try
        {
            await MoveJobFolders(fromFolders, toFolders);
        }
        catch (WorkBookMessageException ex)
        {
            // Only FOLDER_NOT_FOUND and FOLDER_GENERAL_ERROR are rethrown, as a new exception that
            // keeps only the message. Other WorkBookMessageExceptions from the folder move are
            // caught and the method goes on.
            if (ex.MessageId == (int)MessageEnum.FOLDER_NOT_FOUND || ex.MessageId == (int)MessageEnum.FOLDER_GENERAL_ERROR)
            {
                throw new WorkBookMessageException(ex.Message);
            }
        }

        // The documents channel gets the job id, with archived set to 1 and type set to Update.
        SendToChannel("DocumentsUpdated", new { archived = 1, recordId = request.JobId, type = "Update" });

        SendToChannel(new JobUpdatedNotification(request.JobId, job.StatusId));

        // The job is re-read from Db so the response reflects the stored row after the
        // transaction.
        return await Db.SingleByIdAsync<Shared.ServiceModel.DTO.Job.Job>(request.JobId);
    }
}
