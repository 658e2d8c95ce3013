/*
 * Deletes costing-code access rows for companies and clients, and checks whether a costing code
 * may be used for a job. Both delete methods work out the access-row ids to remove, read the
 * affected costing-code ids while the rows still exist, delete by id, and then refresh those
 * costing codes' access lists in the cached holder inside RunInProcessAsync. The job check runs
 * only for in-process requests and needs an active, group-level code that passes both the client
 * and the company access checks. When ReturnBooleanResponse is true, a failed lookup or level
 * check returns false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using ServiceStack;
using WorkBook.RestEngine;
// using WorkBook.Settings.BusinessLogic.AppStart.Holders; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes;
// using WorkBook.Shared.ServiceModel.Results.Generic; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Settings.CostingCodes; (namespace held by no part)

namespace WorkBook.Settings.Module.Services.CostingCodes
{
    public partial class CostingCodeService : WorkBookService
    {
        //////////////////////////////
        // Application Methods
        //////////////////////////////

        public async Task<bool> DeleteCompanyAccess(CostingCodeCompanyAccessDeleteRequest[] requests)
        {
            // A null array is an error, but an empty array just reports that nothing was deleted.
            if (requests == null)
            {
                throw new ArgumentNullException(nameof(requests));
            }
            if (!requests.Any())
            {
                return false;
            }

            // get identifiers for records to be deleted
            List<int> ids = 
                 requests.Where(x => x.Id.HasValue).Select(x => x.Id.Value).ToList();
            // A request with an Id is deleted by that Id. A request without one must carry both
            // CostingCodeId and CompanyId and is matched as a pair, so {CostingCodeId=5,
            // CompanyId=2} selects every access row for code 5 and company 2. A request with
            // neither form is ignored.
            IEnumerable<WBMultiIds> multiIds = requests.Where(x =>
                x.CostingCodeId.HasValue &&
                x.CompanyId.HasValue &&
                !x.Id.HasValue).Select(x => new WBMultiIds()
                {
                    Id1 = x.CostingCodeId,
                    Id2 = x.CompanyId,
                });
            if (multiIds.Any())
            {
                var query1 = Db.From<CostingCodeCompanyAccess>()
                    .WBMultiIn((x) => x.CostingCodeId, (x) => x.CompanyId, multiIds).Select(x => x.Id);
                // Ids found by pair lookup are appended to the explicit ids and may repeat them,
                // which is why the delete call uses Distinct.
                ids.AddRange(await Db.WBSelectAsync<CostingCodeCompanyAccess, int>(query1));
            }
            if (!ids.Any())
            {
                return false;
            }
            // delete the records
            var query = Db.From<CostingCodeCompanyAccess>().WBIn(x => x.Id, ids).Select(e => e.CostingCodeId);
            // The costing-code ids are read before the delete because the rows cannot be looked up
            // afterwards. The list can hold the same code more than once, and such a code is then
            // refreshed once per occurrence.
            var costingCodesIds = await Db.WBSelectAsync<CostingCodeCompanyAccess, int>(query);
            int count = await Db.WBDeleteByIdsAsync<CostingCodeCompanyAccess>(ids.Distinct(), false);
            await RunInProcessAsync(async () =>
            {
                // Only costing codes already in the cached holder are refreshed; ids missing from
                // the cache are skipped.
                var costingCodes = RuntimeCache.Instance.Container.Resolve<ICostingCodesHolder>().CostingCodes;
                foreach (var costingCodeId in costingCodesIds)
                {
                    var costingCode = costingCodes.FirstOrDefault(x => x.Id == costingCodeId);
                    if (costingCode != null)
                    {
                        costingCode.CostingCodeCompanyAccess_People = await GetCostingCodeCompanyAccess(costingCodeId);
                        // The company-id list is rebuilt from the reloaded access list so the two
                        // cached properties stay in step.
                        costingCode.CostingCodeCompanyAccess_Id = costingCode.CostingCodeCompanyAccess_People.Select(r => r.CompanyId).ToList();
                    }
                }
            });
            return count > 0;
        }

        public async Task<bool> DeleteClientAccess(CostingCodeClientAccessDeleteRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }
            // Unlike DeleteCompanyAccess, empty id lists throw here instead of returning false.
            if (!request.ClientIds.Any())
            {
                throw new ArgumentNullException(nameof(request.ClientIds));
            }
            if (!request.CostingCodeIds.Any())
            {
                throw new ArgumentNullException(nameof(request.CostingCodeIds));
            }
            // get identifiers for records to be deleted
            IEnumerable<WBMultiIds> multiIds = request.CostingCodeIds.SelectMany(x => request.ClientIds.Select(y => 
                new WBMultiIds()
                {
                    Id1 = x,
                    Id2 = y
                }));
            var query1 = Db.From<CostingCodeClientAccess>().WBMultiIn(x => x.CostingCodeId, x => x.ClientId, multiIds).Select(x => x.Id);
            await Db.WBSelectAsync<CostingCodeClientAccess>(query1);
            List<int> ids = await Db.WBSelectAsync<CostingCodeClientAccess, int>(query1);
            if (!ids.Any())
            {
                return false;
            }
            // delete the records
            var query = Db.From<CostingCodeClientAccess>().WBIn(x => x.Id, ids).Select(e => e.CostingCodeId);
            var costingCodesIds = await Db.WBSelectAsync<CostingCodeClientAccess, int>(query);
            int count = await Db.WBDeleteByIdsAsync<CostingCodeClientAccess>(ids.Distinct(), false);
            await RunInProcessAsync(async () =>
            {
                var costingCodes = RuntimeCache.Instance.Container.Resolve<ICostingCodesHolder>().CostingCodes;
                foreach (var costingCodeId in costingCodesIds)
                {
                    var costingCode = costingCodes.FirstOrDefault(x => x.Id == costingCodeId);
                    if (costingCode != null)
                    {
                        // Only the client access list is reloaded; this cache entry has no
                        // separate id list to rebuild.
                        costingCode.CostingCodeClientAccess_People = await GetCostingCodeClientAccess(costingCodeId);
                    }
                }
            });
            return count > 0;
        }

        public async Task<bool> CostingCodeAllowedJobCheck(CostingCodeAllowedJobCheckRequest request)
        {
            // Calls that do not come from inside the process are rejected before any database
            // access.
            if (!Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("This request can only be called internally");
            }

            var query = Db.From<CostingCode>();
            query.Where(x => x.Active == true);
            query.Where(x => x.Id == request.Id);
            // Only Id and Level are loaded, which is all the checks below read.
            query.Select(x => new { x.Id, x.Level });

            CostingCode costingCode = await Db.SingleAsync(query);
            // A missing ReturnBooleanResponse counts as false, so failures throw by default.
            bool returnBoolean = request.ReturnBooleanResponse.HasValue && request.ReturnBooleanResponse.Value;
            if (costingCode == null)
            {
                if (returnBoolean)
                {
                    return false;
                }
                throw MessageException(MessageEnum.CostingCodeIdIsInvalid);
            }
            // Only codes at the Group level can be checked for job use.
            if (costingCode.Level != (int)CostingCodeLevelEnum.Group)
            {
                if (returnBoolean)
                {
                    return false;
                }
                throw MessageException(MessageEnum.CostingCodeIsNotAGroup);
            }

            // Both checks are awaited before they are combined, so the company check still runs
            // when the client check fails.
            bool clientAccessCheck = await ClientAccessCheck(costingCode.Id, request.ClientId, returnBoolean);
            bool companyAccessCheck = await CompanyAccessCheck(costingCode.Id, request.CompanyId, returnBoolean);

            return clientAccessCheck && companyAccessCheck;
        }
    }
}
