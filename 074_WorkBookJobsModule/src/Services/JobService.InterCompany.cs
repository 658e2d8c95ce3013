/*
 * Reads and updates a job's intercompany settings, and serves a job's price lists and debtor
 * lists. The intercompany reads and the patch all go through checkJobAndCompanyFinanceAccess. That
 * method runs the job access check and then a finance access check for the job's company. Patch
 * loads the stored setting as a patch object and limits which fields may change. It then runs the
 * posted-settlement check, the minimum/maximum checks and the max-cap clean-up, in that order,
 * before po.Execute writes anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.RestEngine.Patching;
using System.Threading.Tasks;
using WorkBook.Jobs.Logic;
using CompanyType = WorkBook.Shared.Constants.CompanyTypeEnum;

namespace WorkBook.Jobs.Module.Services
{
    public partial class JobService : WorkBookService
    {
        /// <summary>
        /// When no setting has the given Id, this returns null without any access check. When a row
        /// is found, a JobId given in the request must equal the row's JobId. A mismatch is
        /// rejected before the access check runs.
        /// </summary>
        public async Task<JobInterCompanySetting> Get(JobInterCompanySingleRequest request)
        {
            var q = Db.From<JobInterCompanySetting>();
            q.Where(x => x.Id == request.Id);

            var output = await Db.SingleAsync(q);

            if (output != null)
            {
                if (request.JobId != null && output.JobId != request.JobId)
                {
                    throw new WorkBookMessageException("Job id doesn't match the intercompany record");
                }

                await checkJobAndCompanyFinanceAccess(output.JobId); // job and company finance access check
            }

            return output;
        }

        /// <summary>
        /// Access is checked before the query runs. The inner join to the vendor company drops
        /// settings whose vendor is inactive or is not of the Financial company type. Results are
        /// ordered by vendor company name.
        /// </summary>
        public async Task<List<JobInterCompanySetting>> Get(JobInterCompanyRequest request)
        {
            await checkJobAndCompanyFinanceAccess(request.JobId); // job and company finance access check

            var q = Db.From<JobInterCompanySetting>();
            q.Join<Company>((icSetting, comp) => icSetting.VendorCompId == comp.Id && comp.Active == true && comp.CompanyType == (int)CompanyType.Financial);
            q.Where(x => x.JobId == request.JobId).OrderBy<Company>(x => x.Name);

            return await Db.SelectAsync(q);
        }

        /// <summary>
        /// Both null checks run before any database work. The patch dictionary must also carry an
        /// "Id" key naming the setting to load.
        /// </summary>
        public async Task<JobInterCompanySetting> Patch(JobInterCompanyPatchRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            if (request.Patch == null)
                throw new ArgumentNullException(nameof(request.Patch));

            if (!request.Patch.ContainsKey("Id"))
            {
                throw new WorkBookMessageException("Id is required");
            }

            // The validators below use po's Original and Current values and its Changed test.
            var po = await this.PatchObject<JobInterCompanySetting>(_userSessionProvider, request.Patch);

            // Only these seven fields are listed as allowed changes.
            po.CheckForAllowedChanges(x => new
            {
                x.InterCompanyMaxmimumAmount,
                x.InterCompanyMinimumAmount,
                x.InterCompanySettlementEnabled,
                x.TimeAndMaterialRegigstrationAllowed,
                x.ProfitShareMethod,
                x.UseIcCostRateOnTimeEntry,
                x.ChargeCostInExcessOfMaxCap,
            });

            // The job's company is read once here and handed to both the access check and the
            // settlement check, so checkJobAndCompanyFinanceAccess skips its own lookup.
            var q = Db.From<Job>();
            q.Where(x => x.Id == po.Original.JobId);
            q.Select(x => x.CompanyId);
            var compId = await Db.ScalarAsync<int>(q);

            await checkJobAndCompanyFinanceAccess(po.Original.JobId, compId); // job and company finance access check

            // ValidateAgainstPostedSettlments runs before
            // ValidateChargeCostInExcessOfMaxCapSetting can set ChargeCostInExcessOfMaxCap to
            // false. All three checks run before Execute, so a thrown error stops the write.
            await ValidateAgainstPostedSettlments(po, compId);
            ValidateMinMaxICAmounts(po);
            ValidateChargeCostInExcessOfMaxCapSetting(po);

            var jobInterCompanySetting = await po.Execute();

            return jobInterCompanySetting;
        }

        /// <summary>
        /// If the maximum amount was changed to null, ChargeCostInExcessOfMaxCap is set to false on
        /// Current, so a patch that clears the maximum also clears the flag. Changing the maximum
        /// to another number leaves the flag as it was.
        /// </summary>
        private void ValidateChargeCostInExcessOfMaxCapSetting(IPatchDataObject<JobInterCompanySetting> po)
        {
            if (po.Changed(x => x.InterCompanyMaxmimumAmount))
            {
                if (po.Current.InterCompanyMaxmimumAmount == null)
                {
                    po.Current.ChargeCostInExcessOfMaxCap = false;
                }
            }
        }

        /// <summary>
        /// A field is checked only if it changed in this patch and is non-null. Example: with a
        /// stored max of 50, patching min to 60 throws MINIMUM_MARGIN_ABOVE_MAXIMUM_MARGIN. With a
        /// stored min of 45, patching max to 40 throws the same message. The comparisons are
        /// strict, so min and max both at 20 pass. A negative value throws its BELOW_ZERO message
        /// before the cross-check runs.
        /// </summary>
        private void ValidateMinMaxICAmounts(IPatchDataObject<JobInterCompanySetting> po)
        {
            if (po.Current.InterCompanyMaxmimumAmount != null || po.Current.InterCompanyMinimumAmount != null)
            {
                if (po.Changed(x => x.InterCompanyMinimumAmount) && po.Current.InterCompanyMinimumAmount != null)
                {
                    if (po.Current.InterCompanyMinimumAmount < 0)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.MINIMUM_MARGIN_BELOW_ZERO), MessageEnum.MINIMUM_MARGIN_BELOW_ZERO);
                    }

                    if (po.Current.InterCompanyMaxmimumAmount != null && po.Current.InterCompanyMinimumAmount > po.Current.InterCompanyMaxmimumAmount)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.MINIMUM_MARGIN_ABOVE_MAXIMUM_MARGIN), MessageEnum.MINIMUM_MARGIN_ABOVE_MAXIMUM_MARGIN);
                    }
                }
                
                if (po.Changed(x => x.InterCompanyMaxmimumAmount) && po.Current.InterCompanyMaxmimumAmount != null)
                {
                    if (po.Current.InterCompanyMaxmimumAmount < 0)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.MAXIMUM_MARGIN_BELOW_ZERO), MessageEnum.MAXIMUM_MARGIN_BELOW_ZERO);
                    }

                    if (po.Current.InterCompanyMinimumAmount != null && po.Current.InterCompanyMaxmimumAmount < po.Current.InterCompanyMinimumAmount)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.MINIMUM_MARGIN_ABOVE_MAXIMUM_MARGIN), MessageEnum.MINIMUM_MARGIN_ABOVE_MAXIMUM_MARGIN);
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing unless one of the four fields changed. The ProfitShareMethod enum check
        /// runs before the database query, so an invalid value fails whether or not settlements
        /// exist.
        /// </summary>
        private async Task ValidateAgainstPostedSettlments(IPatchDataObject<JobInterCompanySetting> po, int compId)
        {
            if (po.Changed(x => x.ProfitShareMethod) ||
                po.Changed(x => x.UseIcCostRateOnTimeEntry) ||
                po.Changed(x => x.ChargeCostInExcessOfMaxCap) ||
                po.Changed(x => x.InterCompanyMaxmimumAmount))
            {
                if (po.Changed(x => x.ProfitShareMethod))
                {
                    if (po.Current.ProfitShareMethod.HasValue)
                    {
                        if (!EnumValueCheck(WBEnumsEnum.AffaldspligtPartyShareType, po.Current.ProfitShareMethod.Value))
                        {
                            throw new WorkBookServerException("Invalid {0}, please see enum 488 for valid values".Fmt(nameof(JobInterCompanySetting.ProfitShareMethod)));
                        }
                    }
                }

                // A settlement counts as posted when its owner or vendor journal number is
                // non-zero. Only settlements for this job are considered, with the job's company
                // as owner and this setting's vendor as vendor.
                var q = Db.From<JobInterCompanySettlement>();
                q.Where(x => x.JobId == po.Current.JobId && x.OwnerCompanyId == compId && x.VendorCompanyId == po.Current.VendorCompId &&
                    (x.OwnerJournalNumber != 0 || x.VendorJournalNumber != 0));

                // With no posted settlement, every change allowed so far passes.
                if (!await ServiceStackHacks.ExistsAsync(Db, q))
                {
                    return;
                }

                // With posted settlements, the first changed field in this order decides the
                // error. A change to the maximum is rejected only when it clears the maximum while
                // the stored flag was true, so changing it to another number still passes.
                if (po.Changed(x => x.ProfitShareMethod))
                {
                    throw MessageException(MessageEnum.CANT_CHANGE_PROFIT_SHARE_METHOD_POSTED_SETTLEMENT);
                }

                if (po.Changed(x => x.UseIcCostRateOnTimeEntry))
                {
                    throw MessageException(MessageEnum.CANT_CHANGE_USE_IC_COST_RATE_POSTED_SETTLEMENT);
                }

                if (po.Changed(x => x.ChargeCostInExcessOfMaxCap))
                {
                    throw MessageException(MessageEnum.CANT_CHANGE_CHARGE_COST_IN_EXCESS_MAX_CAP_STGMT);
                }

                if (po.Changed(x => x.InterCompanyMaxmimumAmount))
                {
                    if (!po.Current.InterCompanyMaxmimumAmount.HasValue && po.Original.ChargeCostInExcessOfMaxCap)
                    {
                        throw MessageException(MessageEnum.IC_STGMT_EXIST_MAX_SETTLEMENT_MUST_BE_SET);
                    }
                }
            }
        }

        /// <summary>
        /// The job access check's result is discarded; the call is made only as a check. When
        /// compId is null, the job's CompanyId is read here before the finance access check.
        /// </summary>
        private async Task checkJobAndCompanyFinanceAccess(int jobId, int? compId = null)
        {
            _ = await this.Get(new JobAccessCheckRequest { Id = jobId });

            if (compId == null)
            {
                var q = Db.From<Job>();
                q.Where(x => x.Id == jobId);
                q.Select(x => x.CompanyId);
                compId = await Db.ScalarAsync<int>(q);
            }

            await base.CheckAccessToFinance(compId, true);
        }

        public async Task<List<JobPriceLists>> Get(JobPriceListsRequest request)
        {
            _ = await this.Get(new JobAccessCheckRequest { Id = request.JobId });

            return await Db.SelectAsync<JobPriceLists>("SELECT * FROM dbo.GetJobPricelists(@jobid)", new { jobid = request.JobId });
        }

        /// <summary>
        /// Starts from the job query returned for JobSqlExpressionRequest and joins each job to its
        /// debtor rows.
        /// </summary>
        public async Task<List<JobDebtorList>> Get(JobDebtorListsRequest request)
        {
            var q = await this.Get(new JobSqlExpressionRequest());
            q.Join<JobDebtorList>((j, jdl) => j.JobID == jdl.JobId);

            // This mutates the request: a null JobIds becomes an empty list, and a single JobId is
            // appended to it. With neither given, the list stays empty and no id filter is added,
            // so every job the base query yields is kept. A JobId already in JobIds is listed
            // twice, which does not change the IN filter.
            if (request.JobIds == null)
            {
                request.JobIds = new();
            }

            if (request.JobId != null)
            {
                request.JobIds.Add(request.JobId.Value);
            }

            if (request.JobIds != null && request.JobIds.Count() > 0)
            {
                q.WBIn(x => x.Id, request.JobIds);
            }

            if (request.DeliveryDebtorOnly.HasValue)
            {
                q.Where<JobDebtorList>(x => x.DeliveryDebtorOnly == request.DeliveryDebtorOnly.Value);
            }
            // Rows are sorted by Blocked, then by account text.
            q.OrderBy<JobDebtorList>(x => x.Blocked).ThenBy<JobDebtorList>(x => x.AccountRecievablePayableAccountText);

            return await Db.WBSelectAsync<Job, JobDebtorList>(q);
        }

        /// <summary>
        /// Both the job id and the debtor id must match, so a debtor id that belongs to another job
        /// gives no row.
        /// </summary>
        public async Task<JobDebtorList> Get(JobDebtorListRequest request)
        {
            _ = await this.Get(new JobAccessCheckRequest { Id = request.JobId });

            return await Db.SingleAsync<JobDebtorList>(x => x.JobId == request.JobId && x.Id == request.Id);
        }
    }
}
