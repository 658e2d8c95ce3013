/*
 * Stores and checks finance posting configuration dimension records, each tying a dimension value
 * and some job flags to a posting configuration within a company. Get turns every filter request
 * into one row of a table-valued parameter, joins it against the records to collect matching ids,
 * then loads the full records by id. Put, Patch and Delete each check administration or finance
 * access for the record's company, then validate the referenced posting configuration and
 * dimension before writing. Delete, and Patch when the posting configuration changes, first refuse
 * to go on if a job still references the record, inside the same transaction as the write.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Data;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Settings.PostConfiguration;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using SqlExpressionExtensions = WorkBook.Shared.DataAccess.Extensions.SqlExpressionExtensions;
using System;
using ServiceStack.OrmLite.SqlServer;

namespace WorkBook.FinanceAdministration.Module.Services.PostConfiguration
{
    public partial class PostSpecificationService : WorkBookService
    {
        public async Task<List<FinancePostingConfigurationDimension>> Get(FinancePostingConfigurationDimensionsRequest[] requests)
        {
            SqlExpression<FinancePostingConfigurationDimension> q = Db.From<FinancePostingConfigurationDimension>();
            // Each request becomes one row. A null field in a row acts as a wildcard for that
            // column.
            IEnumerable<WBMultiValues> pars = requests.Select(x => new WBMultiValues { Id1 = x.CompanyId, Bool2 = x.EnabledForClientJobs, Bool3 = x.EnabledForProspectJobs, Bool4 = x.OnlyProjectRetainerDeliveryJobs, Bool5 = x.Billable });

            string name1 = q.Column<FinancePostingConfigurationDimension>(x => x.CompanyId, true);
            string name2 = q.Column<FinancePostingConfigurationDimension>(x => x.EnableForClientJobs, true);
            string name3 = q.Column<FinancePostingConfigurationDimension>(x => x.EnableForProspectJobs, true);
            string name4 = q.Column<FinancePostingConfigurationDimension>(x => x.OnlyProjectRetainerDeliveryJobs, true);
            string name5 = q.Column<FinancePostingConfigurationDimension>(x => x.Billable, true);

            List<string> selections = new List<string>();
            // Each condition holds when the column equals the row's value or the row leaves it
            // null. For example, a request with only CompanyId 7 set matches every record of
            // company 7, whatever its flags.
            selections.Add("(" + name1 + " = I.Id1" + " OR " + "I.Id1 IS NULL)");
            selections.Add("(" + name2 + " = I.Bool2" + " OR " + "I.Bool2 IS NULL)");
            selections.Add("(" + name3 + " = I.Bool3" + " OR " + "I.Bool3 IS NULL)");
            selections.Add("(" + name4 + " = I.Bool4" + " OR " + "I.Bool4 IS NULL)");
            selections.Add("(" + name5 + " = I.Bool5" + " OR " + "I.Bool5 IS NULL)");

            // Within one row all conditions must hold (AND). A record matches if it satisfies any
            // row, so the requests combine as OR.
            q.CustomJoin(" INNER JOIN #multivalues I ON " + selections.Join(" AND "));
            q.Params.Add(WBIds.CreateMultiUniqueValuesSqlParameter("multivalues", pars));
            q.Select(x => x.Id);
            // A record that matches several rows would be joined once per row. Grouping by Id
            // returns each id only once.
            q.GroupBy(x => x.Id);

            // First the matching ids are selected, then the full records are loaded by those ids.
            var idlist = await WBIds.WBSelectAsync<FinancePostingConfigurationDimension, int>(Db, q);
            return await WBIds.WBSelectByIdsAsync<FinancePostingConfigurationDimension>(Db, idlist);
        }

        /// <summary>
        /// Throws MIN0ErrDelete when any job references this record. The serializable hint keeps
        /// SQL Server range locks until the surrounding transaction ends, so no matching job can be
        /// inserted between this check and the following write.
        /// </summary>
        private async Task checkFinancePostingConfigurationDimensionUsed(int id)
        {
            bool exists = await ServiceStackHacks.ExistsAsync<Job>(Db, Db.WBFrom<Job>(SqlServerTableHint.Serializable).Where(x => x.FinancePostingConfigurationDimensionId == id));
            if (exists)
                throw MessageException(MessageEnum.MIN0ErrDelete);
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(FinancePostingConfigurationDimensionDeleteRequest request)
        {
            // A record that does not exist counts as already deleted. True is returned before any
            // access check.
            var current = await Get(new FinancePostingConfigurationDimensionRequest { Id = request.Id });
            if (current == null)
                return true;

            await CheckAccess(current.CompanyId, CompanyEmployeeAccess.Administration | CompanyEmployeeAccess.Finance);

            // The usage check and the delete share one transaction, so the record cannot gain a
            // job reference in between.
            await CreateTransactionAsync(async () =>
            {
                await this.checkFinancePostingConfigurationDimensionUsed(request.Id);
                await Db.DeleteByIdAsync<FinancePostingConfigurationDimension>(request.Id);
            });

            return true;
        }

        [RequiredRole("2")]
        public async Task<FinancePostingConfigurationDimension> Patch(FinancePostingConfigurationDimensionPatchRequest request)
        {
            var po = await PatchDataObjectExtensions.PatchObject<FinancePostingConfigurationDimension>(this, _userSessionProvider, request.Patch);
            await CheckAccess(po.Original.CompanyId, CompanyEmployeeAccess.Administration | CompanyEmployeeAccess.Finance);

            // Only these fields may change. CompanyId and DimensionNumber stay fixed, which the
            // later checks rely on.
            po.CheckForAllowedChanges(x => new { x.Billable, x.DimensionDetailId, x.EnableForClientJobs, x.EnableForProspectJobs, x.FinancePostingConfigurationId, x.OnlyProjectRetainerDeliveryJobs, x.Priority, x.Title });


            // An empty or whitespace-only title is rejected only when the title is part of this
            // patch.
            if (po.Changed(x => x.Title) && String.IsNullOrWhiteSpace(po.Current.Title))
                throw MessageException(MessageEnum.MIN1ErrEssential);

            if (po.Changed(x => x.FinancePostingConfigurationId)) // CompanyId is fixed; if we have an FPC, we have a company.
            {
                await this.checkPostSpec(po.Current.FinancePostingConfigurationId, po.Current.CompanyId);
            }

            if (po.Changed(x => x.DimensionDetailId))
            {
                // The original detail id is passed as the old value, so the check sees the whole
                // change from old to new.
                await this.checkDimensionValue(po.Original.DimensionNumber, po.Original.DimensionDetailId, po.Current.DimensionDetailId, po.Original.CompanyId); // DimensionNumber & CompanyId are fixed.
            }

            await CreateTransactionAsync(async () =>
            {
                // Moving the record to another posting configuration is refused while jobs use it.
                // Other field changes skip this check.
                if (po.Changed(x => x.FinancePostingConfigurationId))
                {
                    await checkFinancePostingConfigurationDimensionUsed(po.Original.Id);
                }
                await po.Execute(false);
            });

            return po.Current;
        }


        [RequiredRole("2")]
        public async Task<FinancePostingConfigurationDimension> Put(FinancePostingConfigurationDimension request)
        {
            // A new record has no old dimension value, so checkDimensionValue below gets null as
            // the old value.
            if (String.IsNullOrWhiteSpace(request.Title))
                throw MessageException(MessageEnum.MIN1ErrEssential);

            await CheckAccess(request.CompanyId, CompanyEmployeeAccess.Administration | CompanyEmployeeAccess.Finance);

            await this.checkPostSpec(request.FinancePostingConfigurationId, request.CompanyId);
            await this.checkDimensionNumber(request.DimensionNumber);
            await this.checkDimensionValue(request.DimensionNumber, null, request.DimensionDetailId, request.CompanyId);

            // The identity generated by the insert is written back, and the request is returned as
            // the stored record.
            request.Id = (int)(await Db.InsertAsync(request, selectIdentity: true));

            return request;
        }

        private async Task checkPostSpec(int id, int companyId)
        {
            // Throws if the posting configuration does not exist, or if it belongs to a company
            // other than companyId.
            var the = await Get(new PostSpecificationRequest { Id = id });
            if (the == null)
            {
                throw new WorkBookServerException("Invalid FinancePostingConfigurationId");
            }
            else if (the.CompanyId != companyId)
            {
                throw new WorkBookServerException("Posting configuration belongs to a different company");
            }
        }

        private async Task checkDimensionNumber(int dimNum)
        {
            // Dimensions 11 and 16 are rejected at once. Any other number must match the Id of a
            // dimension structure returned for the Client reference key. For example, 5 is allowed
            // only if a structure with Id 5 comes back.
            var allowedDimension = (dimNum != 11 && dimNum != 16); // 11/16 are special; disallowed.
            if (allowedDimension)
            {
                var dims = await ResolveAsync<List<Shared.ServiceModel.DTO.Dimension.DimensionStructure>>(new Shared.ServiceModel.Requests.Dimension.AllDimensionStructuresRequest { ReferenceKey = Shared.ServiceModel.DTO.Dimension.DimensionReferenceKey.Client });
                if (!dims.Any(x => x.Id == dimNum))
                    allowedDimension = false;
            }

            // The message text has the rejected dimension number appended.
            if (!allowedDimension)
                throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.Module1ErrInvalidDimension) + " " + dimNum, Shared.Constants.MessageEnum.Module1ErrInvalidDimension);

        }

        /// <summary>
        /// Sends a change map with a single entry, keyed by the dimension number, to the dimension
        /// values check. The bool it returns is not used here.
        /// </summary>
        private async Task checkDimensionValue(int dimNum, int? oldDimDtlId, int newDimDtlId, int companyId)
        {
            Dictionary<int, Shared.ServiceModel.DTO.Dimension.DimensionValueChange> dict = new Dictionary<int, Shared.ServiceModel.DTO.Dimension.DimensionValueChange>();
            dict.Add(dimNum, new Shared.ServiceModel.DTO.Dimension.DimensionValueChange { OldValue = oldDimDtlId, NewValue = newDimDtlId });
            await ResolveAsync<bool>(new Shared.ServiceModel.Requests.Dimension.DimensionValuesCheckRequest { CompanyId = companyId, Changes = dict });
        }
    }
}
