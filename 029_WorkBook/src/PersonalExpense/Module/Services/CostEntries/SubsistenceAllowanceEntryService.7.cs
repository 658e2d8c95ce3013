/*
 * Reads and patches subsistence allowance records, their approvers and the job subsistence
 * allowance entries behind them, on an authenticated service with database access through Db. Each
 * patch handler first builds a patch object from the request's patch payload and the user session,
 * checks the changed fields, and only then calls Execute to apply it. The entry patch goes
 * further: it enforces one live entry per user and day and resolves the job through creditor
 * mapping locks. It then creates or updates the stored allowance row, clears dependent service,
 * bank debit and purchase-order reference rows, recalculates currency amounts and can queue a
 * snapshot job and approver creation.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.OrmLite;
// using Workbook.FinanceAdministration.DataAccess.Interfaces; (namespace held by no part)
// using Workbook.FinanceAdministration.DataAccess.PeriodicSupport; (namespace held by no part)
// using Workbook.Resources.DataAccess.BankInformation.Interf; (namespace held by no part)
// using Workbook.Resources.DataAccess.Interfaces; (namespace held by no part)
// using WorkBook.Conversation.DataAccess.Factory; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Exchange.Factory; (namespace held by no part)
// using WorkBook.FinanceAdministration.Module.Factory.SnapShot; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.CostEntries.Factory; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.CostEntries.Factory.Assistance; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.ExpenseReport; (namespace held by no part)
// using WorkBook.PersonalExpense.Module.Factory; (namespace held by no part)
// using WorkBook.Resources.DataAccess.BankInformation.Factory; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Models; (namespace held by no part)
using WorkBook.RestEngine.Patching;
// using WorkBook.Settings.DataAccess.Interfaces; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.DataService; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DataService.Core; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.BusinessModel.Snapshot; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.BusinessModel.BankDirectDebit; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.BankDirectDebit; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;

namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    /// <summary>
    /// Represents service to manage subsistence allowance entries
    /// </summary>
    [Authenticate]
    public partial class SubsistenceAllowanceEntryService : WorkBookService
    {
        /// <summary>
        /// Gets subsistence
        /// </summary>
        /// <param name="request">Request: <see cref="SubsistenceAllowanceSetupEntryRequest"/> containing setup entry request</param>
        /// <returns>Returns task with <see cref="SubsistenceAllowance"/> containing subsistence allowance entry</returns>
        public async Task<SubsistenceAllowance> Get(SubsistenceAllowanceSetupEntryRequest request) => await Db.SingleAsync<SubsistenceAllowance>(x => x.Id == request.Id);

        /// <summary>
        /// Patches subsistence
        /// </summary>
        /// <param name="request">Request: <see cref="SubsistenceAllowanceSetupPatchRequest"/> containing patch entry request</param>
        /// <returns>Returns task with <see cref="SubsistenceAllowance"/> containing subsistence allowance entry</returns>
        public async Task<SubsistenceAllowance> Patch(SubsistenceAllowanceSetupPatchRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            // The patch object exposes Original (state before the patch), Current (state with the
            // patch applied) and Changed, which every check below uses so that only fields the
            // patch touches are validated.
            var po = await this.PatchObject(_userSessionProvider, request.Patch);

            // Id and CompanyId are identity fields, so any patch that alters either is refused
            // before anything is written.
            if (po.Changed(x => x.Id) || po.Changed(x => x.CompanyId))
                throw new WorkBookMessageException(GetMessage(MessageEnum.NotSupportedActionError), MessageEnum.NotSupportedActionError);

            // A name made only of whitespace counts as missing, since it compares equal to the
            // empty string after Trim.
            if (po.Changed(x => x.SubsistenceName) && po.Current.SubsistenceName.Trim() == "")
                throw new WorkBookMessageException(GetMessage(MessageEnum.MustRefferenceMissing), MessageEnum.MustRefferenceMissing);

            // CalculatorUnit must be one of the values registered for the
            // SubsistenceAllowanceChargable enum group.
            if (po.Changed(x => x.CalculatorUnit) && !EnumValueCheck(WBEnumsEnum.SubsistenceAllowanceChargable, po.Current.CalculatorUnit))
                throw new WorkBookMessageException(GetMessage(MessageEnum.IllegalSubsistenceAllowance), MessageEnum.IllegalSubsistenceAllowance);

            // A changed currency passes only if a currency row with that id exists and is not
            // blocked, so unknown ids and blocked currencies both fail here.
            if (po.Changed(x => x.CurrencyId) && !await Db.ExistsAsync<CurrencyDTO>(x => x.Id == po.Current.CurrencyId && x.Blocked == false))
                throw new WorkBookMessageException(GetMessage(MessageEnum.IncompleteOrWrongInformationRequestGiven), MessageEnum.IncompleteOrWrongInformationRequestGiven);

            if (po.Changed(x => x.CurrencyId) && await Db.ExistsAsync<CurrencyDTO>(x => x.Id == po.Current.CurrencyId && x.Blocked == true))
                throw new WorkBookMessageException(GetMessage(MessageEnum.CurrencyIsBlocked), MessageEnum.CurrencyIsBlocked);

            // Execute is reached only after every check has passed, so a rejected patch leaves the
            // record unchanged.
            return await po.Execute();
        }

        /// <summary>
        /// Patches approver
        /// </summary>
        /// <param name="request">Request: <see cref="SubsistenceAllowanceApproverRequest"/> containing approver patch entry request</param>
        /// <returns>Returns task with <see cref="SubsistenceAllowanceApprover"/> containing subsistence allowance approver entry</returns>
        public async Task<SubsistenceAllowanceApprover> Patch(SubsistenceAllowanceApproverRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            var po = await this.PatchObject(_userSessionProvider, request.Patch);

            // The parent entry is looked up through the approver's SubsistenceId before the patch,
            // so the approver is checked against the entry it currently belongs to.
            JobSubsistenceAllowance jobSubsistenceAllowance = await Db.SingleByIdAsync<JobSubsistenceAllowance>(po.Original.SubsistenceId);

            if (jobSubsistenceAllowance == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubsistenceAllowanceEntryIsNotExisting), MessageEnum.SubsistenceAllowanceEntryIsNotExisting);

            // Approval status values above 10 mark the parent entry as closed; at 10 or below the
            // approver may still be edited.
            if (jobSubsistenceAllowance.ApprovalStatus > 10)
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubsistenceAllowanceEntryClosed), MessageEnum.SubsistenceAllowanceEntryClosed);

            // Update time (UTC) and the acting user are set on Current before Execute so they are
            // written together with the patched fields.
            po.Current.UpdateDate = DateTime.UtcNow;
            po.Current.UpdateResourceId = UserSession.UserId;

            return await po.Execute();
        }

        /// <summary>
        /// Patches subsistence allowance entry
        /// </summary>
        /// <param name="request">Request: <see cref="SubsistenceAllowanceEntryUpdateRequest"/> containing update subsistence allowance entry request</param>
        /// <returns>Returns task with <see cref="JobSubsistenceAllowance"/> containing job subsistence allowance entry</returns>
        public async Task<JobSubsistenceAllowance> Patch(SubsistenceAllowanceEntryUpdateRequest request)
        {
            var po = await this.PatchObject(_userSessionProvider, request.Patch);

            // Both stay null unless the lock and job lookups below fill them; later branches read
            // null as "not resolved".
            Job.Job job = null;
            List<EmployeeCreditorMappingVisualization> visualization = null;

            // Rejects the patch if the same user already has another live entry (not deleted, not
            // a recalculation) on the patched entry date; the entry itself is excluded by
            // comparing SubsistenceId with the original Id.
            var existingEntry = await Db.ExistsAsync(x => x.CoreResourceId == UserSession.UserId &&
                x.EntryDate == po.Current.EntryDate && 
                x.SubsistenceId != po.Original.Id &&
                !x.Deleted && 
                !x.Recalculation);

            if (existingEntry)
                throw new WorkBookMessageException(GetMessage(MessageEnum.AlreadyExistingEntryForSubsistenceReport), MessageEnum.AlreadyExistingEntryForSubsistenceReport);

            // Lock enforcement is on by default: without the configuration option this is false,
            // and with it the stored text is read by bool.Parse, which throws for anything other
            // than true or false in any letter case.
            bool enableCreationWithoutLock = (await Db.ExistsAsync<PatNumberRangeOption>(x => x.GroupName == ExportConfigurationVariables.GC_CREATE_ENTRY_WITHOUT_LOCKS && x.FieldName == ExportConfigurationVariables.GC_ENABLE_CREATION_WITHOUT_LOCK)) 
                ? bool.Parse((await Db.SingleAsync<PatNumberRangeOption>(x => x.GroupName == ExportConfigurationVariables.GC_CREATE_ENTRY_WITHOUT_LOCKS && x.FieldName == ExportConfigurationVariables.GC_ENABLE_CREATION_WITHOUT_LOCK)).Value)
                : false;

            // For a new entry, the creditor mappings are looked up by employee and an explicit JT
            // number is resolved to a top-level job (ParentId null). For an existing entry, they
            // are looked up by the entry's JobId.
            if (!PersonalExpenseHelper.IsExistingSubsistence(po.Current.Id))
            {
                if (!enableCreationWithoutLock && UserSession.UserId > 0)
                    visualization = await Db.SelectAsync<EmployeeCreditorMappingVisualization>(Db.From<EmployeeCreditorMappingVisualization>().Where(x => x.EmployeeId == UserSession.UserId));

                if (po.Current.JTNumber > 0)
                    job = await Db.SingleAsync<Job.Job>(x => x.Number == po.Current.JTNumber && x.ParentId == null);
            }
            else if (!enableCreationWithoutLock && UserSession.UserId > 0)
                visualization = await Db.SelectAsync<EmployeeCreditorMappingVisualization>(Db.From<EmployeeCreditorMappingVisualization>().Where(x => x.JobId == po.Current.JobId));

            // With locks enforced, more than one mapping is ambiguous and is refused.
            if (!enableCreationWithoutLock && visualization != null && visualization.Count > 1)
                throw new WorkBookMessageException(GetMessage(MessageEnum.NoLockFoundForEntry), MessageEnum.NoLockFoundForEntry);

            // No mapping at all is refused too, except for entries whose origin is a direct
            // purchase order.
            if (!enableCreationWithoutLock && visualization != null && visualization.Count == 0 && po.Current.OriginId != OriginEnum.DirectPurchaseOrder)
                throw new WorkBookMessageException(GetMessage(MessageEnum.NoLockFoundForEntry), MessageEnum.NoLockFoundForEntry);

            // Exactly one mapping and no job yet: the mapping's NoColumn is taken as the JT
            // number, so a mapping with NoColumn 4711 resolves to the top-level job numbered 4711.
            if (!enableCreationWithoutLock && visualization != null && visualization.Count == 1 && job == null)
            {
                int jtNumber = (int)visualization[0].NoColumn;
                job = await Db.SingleAsync<Job.Job>(x => x.Number == jtNumber && x.ParentId == null);
            }

            // Storage work happens only for existing entries or when a job was resolved; otherwise
            // the method goes straight to the completeness check and Execute.
            if (PersonalExpenseHelper.IsExistingSubsistence(po.Current.Id) || job != null)
            {
                JobSubsistenceAllowance allowance = null;

                // A new entry is first posted as a JobSubsistenceAllowance built from the patch,
                // the data service, this service and the resolved job, and the posted object
                // becomes the working allowance.
                if (!PersonalExpenseHelper.IsExistingSubsistence(po.Current.Id))
                    allowance = (await this.PostObjectAsync<JobSubsistenceAllowance>(new SubsistenceAllowanceEntryHandler(), new SubsistenceAllowancePostValueFactory(po, PersonalExpenseDataHelper.DataService, this, job))).PostedObject;

                // Because && binds tighter than ||, this reads as: referential mode, or an
                // existing entry whose entry date or origin changed. Either way the transfer and
                // construction-cost-import service lines of this entry are deleted.
                if (CommonHelper.IsReferential ||
                    PersonalExpenseHelper.IsExistingSubsistence(po.Current.Id) &&
                    (po.Changed(x => x.EntryDate) || po.Changed(x => x.OriginId)))
                    await Db.DeleteAsync<JobSubsistenceAllowanceService>(x => x.SubsistenceId == po.Current.Id &&
                        (x.ServiceType == ConstantOriginCost_Type.GC_SERVICE_TYPE_SUBSISTENCEALLOWANCETRANSFER || x.ServiceType == ConstantOriginCost_Type.GC_SERVICE_TYPE_CONSTRUCTIONCOSTIMPORT));

                // Existing entries load their stored allowance row instead of posting a new one.
                if (allowance == null && PersonalExpenseHelper.IsExistingSubsistence(po.Current.Id))
                {
                    allowance = (await Db.SingleAsync<JobSubsistenceAllowance>(x => x.Id == po.Current.Id));

                    // In referential mode, allocations are recomputed through the toolkit from the
                    // patch, except for direct purchase order origins.
                    if (CommonHelper.IsReferential && po.Current.OriginId != OriginEnum.DirectPurchaseOrder)
                    {
                        SubsistenceAllowanceToolkit satk = new SubsistenceAllowanceToolkit((JobSubsistenceAllowance)allowance, job, UserSession, Db);
                        satk.ExecuteAllocations(po);
                    }

                    if (po.Current.OriginId == OriginEnum.DirectPurchaseOrder)
                    {
                        // The purchase-order reference carried in the patch's put collections
                        // selects which stored references to remove. Every matching reference at
                        // the same or a lower version is deleted.
                        DirectPORef reference = (DirectPORef)po.PutCollections.Find(x => x is DirectPORef);

                        await Db.DeleteAsync<DirectPORef>(x => x.AccessClientId == reference.AccessClientId &&
                            x.AccessServerId == reference.AccessServerId &&
                            x.CorrectedEntryId == reference.CorrectedEntryId &&
                            x.Version <= reference.Version &&
                            x.OriginMainId == reference.OriginMainId);
                    }
                }

                // Bank debit items that originate from an existing entry are removed.
                if (PersonalExpenseHelper.IsExistingSubsistence(po.Current.Id))
                    await Db.DeleteAsync<BankDebitItem>(x => x.OriginId == po.Current.Id);

                // Currency amounts are recomputed only when a positive currency id differs from
                // the original and the entry is existing or referential.
                if (po.Current.CurrencyId > 0 &&
                    po.Original.CurrencyId != po.Current.CurrencyId &&
                    (PersonalExpenseHelper.IsExistingSubsistence(po.Current.Id) || CommonHelper.IsReferential))
                {
                    // The rate converts the new currency into the session's base currency as of
                    // the allowance's entry date.
                    decimal exchangeRate = CommonDataHelper.DataService.CalculateExchangeRate(Db, po.Current.CurrencyId, UserSession.BaseCurrencyId, allowance.EntryDate);
                    allowance.CurrencyId = po.Current.CurrencyId;
                    allowance.CurrencyFactor = exchangeRate;
                    allowance.CurrencyFactorSplit = allowance.CurrencyFactor;
                    // For example, an original amount of 100.5 at factor 1.23456 gives 124.07328,
                    // stored as 124.0733; Math.Round uses banker's rounding by default.
                    // CurrencyFactorSplit takes the same factor.
                    allowance.BaseAmount = Math.Round(allowance.OriginalAmount * allowance.CurrencyFactor, 4);
                }

                // The JobSubsistenceAllowance in the put collections is the row that receives
                // Current's changed fields and collections, keyed by its own Id and mapped through
                // UpdateFieldMappings.
                JobSubsistenceAllowance putField = (JobSubsistenceAllowance)po.PutCollections.Find(x => x is JobSubsistenceAllowance);

                await Db.UpdateChangedFieldsAndCollectionsAsync(
                   putField,
                   po.Current,
                   putField.Id,
                   CommonActionConstants.UpdateFieldMappings);

                // The adjusted allowance, including any new currency values, is passed on for the
                // follow-up update of the subsistence information.
                await updateSubsistenceInformation(allowance, null, null);
              
                // A snapshot is queued only in referential mode and when the patch asks for it.
                if (CommonHelper.IsReferential && po.Current.UpdateSnapShot)
                {
                    // The snapshot window spans the entry's calendar day: an entry date at 14:30
                    // gives a start at that day's midnight and an end at the next midnight. It
                    // covers all resources (ResourceId 0) and runs in fast, asynchronous mode.
                    BackgroundJobInfo bgJobInfo = (await this.SubmitJobAsync(new SnapShotRequest(SnapShotParameterEnum.Create)
                    {
                        CompanyId = po.Current.CompanyId,
                        StartDate = ((DateTime)po.Current.EntryDate).Date,
                        EndDate = ((DateTime)po.Current.EntryDate).AddDays(1).Date,
                        ResourceId = 0,
                        FastMode = true,
                        Asynchronously = true
                    })).BackgroundJobInfo;
                }
            }

            // The completeness check runs on every path, including the one where no job was
            // resolved, and it runs before the patch is applied.
            SubsistenceAllowanceToolkit.CheckSubsistenceEntryCompletance(po.Current);

            var result = await po.Execute();

            // Approvers for the entry's month are created only for new entries in referential
            // mode.
            if (!PersonalExpenseHelper.IsExistingSubsistence(po.Current.Id) && CommonHelper.IsReferential)
                try
                {
                    // The call uses year and month from the entry date, the entry's resource, the
                    // acting user, the cost center and the origin. Any exception here is caught
                    // and discarded, including one from a null EntryDate, so the already executed
                    // result is still returned.
                    await ExpenseReportService.CreateExpenseReportApproversCore(Db, po.Current.EntryDate.Value.Year, 
                        po.Current.EntryDate.Value.Month, 
                        po.Current.CoreResourceId, 
                        UserSession.UserId, 
                        po.Current.CostCenterSetupId, 
                        po.Current.OriginId);
                }
                catch (Exception e)
                {
                }

            return result;
        }

        /// <summary>
        /// Gets subsistence allowance entry
        /// </summary>
        /// <param name="request">Request: <see cref="SubsistenceAllowanceEntryUpdateRequest"/> containing update subsistence allowance entry request</param>
        /// <returns>Returns task with <see cref="SubsistenceAllowance"/> containing subsistence allowance entry</returns>
        public async Task<SubsistenceAllowance> Get(SubsistenceAllowanceEntryUpdateRequest request)
        {
            // LoadSelectAsync also fills the entry's referenced child records, and FirstOrDefault
            // takes the single match by id.
            var subsistenceEntry = (await Db.LoadSelectAsync<SubsistenceAllowance>(x => x.Id == request.JobSubsistenceAllowanceId)).FirstOrDefault();

            // When the entry is linked to a referential line, that line's Summary is copied onto
            // the entry for display.
            if (subsistenceEntry.ReferentialLineId != null)
            {
                var referentialIncomeEntry = await Db.SingleAsync<SubsistenceAllowance>(x => x.Id == (int)subsistenceEntry.ReferentialLineId);
                subsistenceEntry.ReferentialLineSummary = referentialIncomeEntry.Summary;
            }

            // The expense report approval is looked up by the entry's date.
            subsistenceEntry.ExpenseReport = await ExpenseReportService.GetExpenseReportApprovalCoreAsync(Db, subsistenceEntry.EntryDate);
            // IsDeleteable comes from a separate existence check on the requested id.
            subsistenceEntry.IsDeleteable = (await Db.ExistsAsync(x => x.Id == request.JobSubsistenceAllowanceId));

            // The job is assembled from the entry's job line, task and job ids, with the last
            // LoadJob argument set to false.
            subsistenceEntry.Job = new CommonHelper().LoadJob(subsistenceEntry.JobLineId, subsistenceEntry.JobTaskId, subsistenceEntry.JobId, Db, false);

            return subsistenceEntry;
        }
    }
}
