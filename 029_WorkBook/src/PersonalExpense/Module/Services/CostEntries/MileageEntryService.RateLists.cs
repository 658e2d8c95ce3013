/*
 * Provides two authenticated read endpoints for mileage rates through OrmLite. The first lists
 * rates, optionally for one company. The second makes two queries: it gathers the rate ids linked
 * to a rate group, then returns that company's rates whose ids are in that list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
// using WorkBook.Settings.DataAccess.Repository.UOW.Interface; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
// using WorkBook.Shared.ServiceModel.Interface.PersonalExpense.CostEntries.MileageEntry; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry;

namespace WorkBook.PersonalExpense.Module.Services.CostEntries {
    [Authenticate]
    public partial class MileageEntryService : WorkBookService {
        public async Task<List<MileageRate>> Get(MileageRateRequest request) {
            var query = Db.From<MileageRate>();
            // A null CompanyId leaves the query unfiltered, so rates from every company are
            // returned.
            if (request.CompanyId != null) query.Where(x => x.CompanyId == request.CompanyId);
            return await Db.SelectAsync(query);
        }

        public async Task<List<MileageRate>> Get(MileageRateOnListRequest request) {
            var groupMileageData = Db.From<MileageRateGroupData>()
                .Where(x => x.MileageRateGroupId == request.MileageRateGroupId)
                .Select(x => x.MileageRateId);
            // Reads just the MileageRateId column as ints, giving the id list that the next query
            // filters on.
            var filteredMileageRates = await Db.ColumnAsync<int>(groupMileageData);
            // Unlike the first Get, the company filter is always applied here, not only when
            // CompanyId is set.
            var query = Db.From<MileageRate>().Where(x => x.CompanyId == request.CompanyId).WBIn(x => x.Id, filteredMileageRates);
            return await Db.SelectAsync(query);
        }
    }
}
