/*
 * Handles price list requests for authenticated users in the Employee role. It reads one list or
 * the settings list for the session's company, inserts, patches and duplicates lists, and looks up
 * external profit factors. Each write first calls AllowEditPrice with a message id, then writes
 * through OrmLite or a stored procedure. The list read merges the company's visible lists with
 * lists that no active company can see, so those stay reachable. PriceListInUse checks whether a
 * list is still referenced by a company's or customer's jobs and permissions, and throws a message
 * exception when it is.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists;

namespace WorkBook.Settings.Module.Services.PriceLists
{
    [Authenticate]
    [RequiredRole("Employee")]
    public partial class PriceListService : WorkBookService
    {
        /// <summary>
        /// Runs the edit-permission check on its own and returns no value. The caller's message id
        /// is passed to AllowEditPrice when given, otherwise Invalid_PricelistEmployeeEdit is
        /// passed.
        /// </summary>
        public async Task Get(AllowEditPrice request)
        {
            if (request.MessageId.HasValue)
                await AllowEditPrice(request.MessageId.Value);
            else
                await AllowEditPrice(MessageEnum.Invalid_PricelistEmployeeEdit);
        }
        
        /// <summary>
        /// Throws WorkBookMessageException at the first reference found and returns quietly when
        /// none is found. The order of the checks decides which message the caller sees.
        /// </summary>
        private async Task PriceListInUse(ResourceType accessType, int priceListId, int resourceId)
        {
            switch (accessType)
            {
                case ResourceType.Company:
                    // When run inside a transaction, the SERIALIZABLE hint holds range locks on
                    // the rows read until the transaction ends. A matching row then can't be
                    // inserted between this check and the caller's change.
                    var sqlCompJobs = Db.WBFrom<Job>(SqlServerTableHint.Serializable);
                    sqlCompJobs.Join<Job, Company>((j, c) => j.CompanyId == c.Id);
                    sqlCompJobs.Where<Company>(c => c.Id == resourceId);
                    sqlCompJobs.Where<Job>(j => j.PricelistID == priceListId);
                    // Whole jobs are loaded so the message can report both the count and one job
                    // id. For 3 jobs where the first row returned is job 1042, ¤T1¤ becomes "3"
                    // and ¤T2¤ becomes "1042". Row order is not set, so "first" is whichever row
                    // the database returns first.
                    var companyJobsUsing = await Db.SelectAsync(sqlCompJobs);
                    if (companyJobsUsing.Any())
                        throw new WorkBookMessageException(GetMessage(MessageEnum.PricelistInUseJob)
                                                            .Replace("¤T1¤", companyJobsUsing.Count().ToString())
                                                            .Replace("¤T2¤", companyJobsUsing[0].JobID.ToString()),
                            MessageEnum.PricelistInUseJob);

                    // A permission row of this company that names the price list also blocks, even
                    // when no job uses it.
                    var sqlCompPermission = Db.WBFrom<CustomerCompanyPermission>(SqlServerTableHint.Serializable);
                    sqlCompPermission.Where<CustomerCompanyPermission>(ccp =>
                        ccp.PricelistId == priceListId && ccp.CompanyId == resourceId);
                    if (await Db.ExistsAsync(sqlCompPermission))
                        throw new WorkBookMessageException(
                            GetMessage(MessageEnum.PricelistInUseCompanyCustomerPermissions),
                            MessageEnum.PricelistInUseCompanyCustomerPermissions);
                    break;
                case ResourceType.Project:
                    // For a project, resourceId is a Customer id. The first check is whether that
                    // customer's own PricelistId is this list.
                    var sqlEmpProj = Db.From<Customer>().Where(x => x.PricelistId == priceListId && x.Id == resourceId);
                    if (await Db.ExistsAsync<Customer>(sqlEmpProj))
                        throw new WorkBookMessageException(GetMessage(MessageEnum.PricelistProjectCustomerExists),
                            MessageEnum.PricelistProjectCustomerExists);
                    // Jobs reach the customer through their project: Job.ProjectId to
                    // CustomerProject, then CustomerProject.ResourceId to Customer.
                    var sqlPriceProj = Db.WBFrom<Job>(SqlServerTableHint.Serializable);
                    sqlPriceProj.Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id);
                    sqlPriceProj.Join<CustomerProject, Customer>((cp, c) => cp.ResourceId == c.Id);
                    sqlPriceProj.Where<Customer>(c => c.Id == resourceId);
                    sqlPriceProj.Where<Job>(j => j.PricelistID == priceListId);
                    var jobsUsing = await Db.SelectAsync(sqlPriceProj);
                    if (jobsUsing.Any())
                        throw new WorkBookMessageException(GetMessage(MessageEnum.PricelistInUseJob)
                                                            .Replace("¤T1¤", jobsUsing.Count().ToString())
                                                            .Replace("¤T2¤", jobsUsing[0].JobID.ToString()),
                            MessageEnum.PricelistInUseJob);
                    
                    var sqlProjectCompany = Db.WBFrom<Customer>(SqlServerTableHint.Serializable);
                    sqlProjectCompany.Join<Customer, CustomerCompanyPermission>((c, ccp) => c.Id == ccp.CustomerId);
                    sqlProjectCompany.Where<CustomerCompanyPermission>(ccp => ccp.PricelistId == priceListId);
                    // Only an active customer counts here, unlike the company branch, which does
                    // not filter permission rows by activity.
                    sqlProjectCompany.Where<Customer>(c => c.Active == true && c.Id == resourceId);
                    if (await Db.ExistsAsync(sqlProjectCompany))
                        throw new WorkBookMessageException(
                            GetMessage(MessageEnum.PricelistInUseCompanyCustomerPermissions),
                            MessageEnum.PricelistInUseCompanyCustomerPermissions);
                    break;
                default:
                    // Any resource type other than Company or Project throws
                    // NotImplementedException.
                    throw new NotImplementedException($"This access type (ID: {(int)accessType}) has not been implemented yet");
            }
        }
        
        /// <summary>
        /// Returns null when nothing matches.
        /// </summary>
        public async Task<PriceList> Get(PriceListRequest request)
        {
            // With VisibleCheck, the list is returned only when the session's company has an
            // access row with VisibleInSettings set.
            if (request.VisibleCheck)
            {
                var q = Db.From<PriceList>()
                    .Join<PriceListCompanyAccess>((x, y) => x.Id == y.PricelistId && y.CompanyId == UserSession.CompanyId && y.VisibleInSettings == true)
                    .Where(x => x.Id == request.Id);
    
                return await Db.SingleAsync(q);
            }
            return await Db.SingleByIdAsync<PriceList>(request.Id);
        }

        public async Task<List<PriceList>> Get(PriceListsRequest request)
        {
            var sqlselect = Db.From<PriceList>()
                .Join<PriceListCompanyAccess>((pl, plca) =>
                    pl.Id == plca.PricelistId && plca.CompanyId == UserSession.CompanyId &&
                    plca.VisibleInSettings == true);

            // Only Blocked == false filters the list to unblocked price lists. Any other value
            // leaves blocked lists in.
            if (request.Blocked == false)
                sqlselect = sqlselect.Where(x => x.Blocked == request.Blocked);

            sqlselect = sqlselect.OrderBy(x => x.Name);

            var myLists = await Db.SelectAsync(sqlselect);

            // Ids of lists visible in settings at any active company.
            var visibleAtActiveCompany = Db.From<PriceListCompanyAccess>()
                                           .Join<Company>((x, y) => x.CompanyId == y.Id && x.VisibleInSettings == true && y.Active == true)
                                           .Select(x => x.PricelistId);

            // Lists whose visible access rows are all at inactive companies. Take list 7, visible
            // at inactive company A and active company B: it is excluded by the NOT IN. Visible
            // only at A, it is included. Grouping yields each id once.
            var notVisibleAtCompany = Db.From<PriceList>()
                                        .Join<PriceListCompanyAccess>((x, y) => x.Id == y.PricelistId && y.VisibleInSettings == true)
                                        .Join<PriceListCompanyAccess, Company>((x, y) => x.CompanyId == y.Id && y.Active == false);
            notVisibleAtCompany.WBNotIn(x => x.Id, await Db.SelectAsync<int>(visibleAtActiveCompany));
            notVisibleAtCompany.GroupBy(x => x.Id).Select(x => x.Id);

            // Lists whose access rows all have VisibleInSettings false. A list with no access row
            // at all is not found here, because the query starts from access rows.
            var notVisibleAtAll = Db.From<PriceListCompanyAccess>()
                                    .Where(x => x.VisibleInSettings == false);
            // Every visible access row is loaded into memory, only to supply the ids for the NOT
            // IN below.
            var visibleAccess = await Db.SelectAsync(Db.From<PriceListCompanyAccess>()
                                                       .Where(y => y.VisibleInSettings == true));
            notVisibleAtAll.WBNotIn(x => x.PricelistId, visibleAccess.Select(y => y.PricelistId));
            notVisibleAtAll.GroupBy(x => x.PricelistId).Select(x => x.PricelistId);

            var notVisibleAtAllIds = (await Db.WBSelectAsync(notVisibleAtAll))
                                        .Select(x => x.PricelistId)
                                        .ToList();

            var priceListIds = (await Db.WBSelectAsync(notVisibleAtCompany))
                                  .Select(x => x.Id)
                                  .ToList();
            priceListIds.AddRange(notVisibleAtAllIds);
            // Skips the lookup by ids when neither query found anything.
            if (priceListIds.Count() > 0)
            {
                var notVisibleAtAllPricelists = await Db.SelectByIdsAsync<PriceList>(priceListIds);
                foreach(var p in notVisibleAtAllPricelists)
                {
                    // AddIfNotExists keeps a list that is already in myLists from being added
                    // twice.
                    myLists.AddIfNotExists(p);
                }
            }

            return myLists;
        }

        public async Task<PriceList> Patch(PriceListUpdateRequest request)
        {
            // The permission check runs before the patch is applied.
            await AllowEditPrice(MessageEnum.PricelistUpdateNotAllowed);

            // PatchObject produces the patched object. Its Current value is then written as a
            // whole row by UpdateAsync inside CreateTransactionAsync.
            var pci = await this.PatchObject<PriceList>(_userSessionProvider, request.Patch);

            return await CreateTransactionAsync(async () =>
            {
                var priceList = pci.Current;
                
                await Db.UpdateAsync(priceList);
                return priceList;
            });
        }

        public async Task<int> Put(PriceList request)
        {
            await AllowEditPrice(MessageEnum.Invalid_PricelistEmployeeEdit);

            // A CurrencyId of 0 takes the first currency row returned, with no ordering. If there
            // are no currencies, the id stays 0.
            if (request.CurrencyId == 0)
            {
                var sqlCurrDf = Db.From<CurrencyDTO>().Limit(0, 1);
                var curr = await Db.SingleAsync<CurrencyDTO>(sqlCurrDf);
                if (curr != null)
                    request.CurrencyId = curr.Id;
            }

            // The name is checked only after the currency lookup, so an empty name still costs
            // that query before failing.
            if (String.IsNullOrEmpty(request.Name))
                throw new WorkBookMessageException(GetMessage(MessageEnum.NameRequired), MessageEnum.NameRequired);
            
            // selectIdentity makes InsertAsync return the new identity, which is cast to int.
            return (int)await Db.InsertAsync<PriceList>(request, selectIdentity: true);
        }

        public async Task<int> Put(PriceListDuplicateRequest request)
        {
            await AllowEditPrice(MessageEnum.Invalid_PricelistEmployeeEdit);
            
            using (var cmd = Db.SqlProc("PricelistDuplicate", new
            {
                UserId = UserSession.UserId,
                PricelistId = request.CopyPriceListId,
                PricelistName = request.NewPriceListName,
                CurrencyId = request.NewCurrencyId,
                CopyCustomerAccess = request.CopyCustomerAccessSettings,
                JobId = request.JobId,
                CompanyId = request.CompId
            }))
            {
                // PriceListId is an input-output parameter. It sends request.PriceListId in, and
                // the procedure returns the new list's id through it.
                var newPriceListIdOut = cmd.AddParam("PriceListId", request.PriceListId, ParameterDirection.InputOutput, DbType.Int32);

                cmd.ExecNonQuery();

                // Any output that is not an int, such as DBNull, throws a plain Exception with the
                // create-failed message.
                if (!(newPriceListIdOut.Value is int))
                    throw new Exception(GetMessage(MessageEnum.Pricelist_CreateFailed));   

                // Listeners on the PriceListUpdated channel are told of the insert before the new
                // id is returned.
                SendToChannel("PriceListUpdated", new { id = (int)newPriceListIdOut.Value, action = "Insert" });

                return (int)newPriceListIdOut.Value;
            }
        }

        public async Task<decimal?> Get(PriceExternalProfitFactorRequest request)
        {
            // The price list's external profit factor for the job (or the price list given), the
            // activity and the resource on the lookup date, as dbo.GetPriceExternalProfitFactor
            // finds it; null when no price list row applies. Without a date the lookup is made
            // for now, as the purchase order lookups do.
            return await Db.ScalarAsync<decimal?>("SELECT dbo.GetPriceExternalProfitFactor (@jobid, @activityid, @resourceid, @pricelistid, @date)", new
            {
                jobid = request.JobId,
                activityid = request.ActivityId,
                resourceid = request.ResourceId,
                pricelistid = request.PriceListId,
                date = request.PriceLookupDate ?? DateTime.UtcNow
            });
        }
    }
}
