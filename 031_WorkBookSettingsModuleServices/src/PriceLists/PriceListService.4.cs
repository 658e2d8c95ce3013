/*
 * Read-only endpoints for price lists and their access and setup data, each running an OrmLite
 * query on Db. Price-list queries can be narrowed to lists that have a company access row for the
 * session's company with VisibleInSettings set; the access and setup-view queries filter by a
 * price list id or, in one case, not at all.
 */
using System.Collections.Generic;
using System.Data;
using ServiceStack;
using ServiceStack.OrmLite;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
// using WorkBook.Settings.Logic.PriceLists; (namespace held by no part)
using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.Shared.DataAccess.Utility.Helpers.Verbs; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Utility.Helpers; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Common; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Common; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists;

namespace WorkBook.Settings.Module.Services.PriceLists
{
    [Authenticate]
    [RequiredRole("Employee")]
    public partial class PriceListService : WorkBookService
    {
        public async Task<List<PriceList>> Get(PriceListsRequest request)
        {
            // The join keeps only price lists that have an access row for UserSession.CompanyId
            // marked visible in settings.
            var srList = Db.From<PriceList>()
                .Join<PriceListCompanyAccess>((x, y) => x.Id == y.PricelistId && y.CompanyId == UserSession.CompanyId && y.VisibleInSettings == true);

            if (request.NameLike is not null)
            {
                // Both sides are lowered and trimmed, so a NameLike of " STD " matches a name
                // "Standard Std".
                srList.Where((PriceList x) => x.Name.ToLower().Trim().Contains(request.NameLike.ToLower().Trim()));
            }

            // The join can return a price list once for each matching access row; Distinct is
            // applied in memory after the query runs.
            return (await Db.SelectAsync(srList)).Distinct().ToList();
        }

        public async Task<PriceList> Get(PriceListRequest request)
        {
            // With VisibleCheck set, the same company visibility join applies, so an id not
            // visible to this company gives no row.
            if (request.VisibleCheck)
            {
                var v = Db.From<PriceList>().Join<PriceListCompanyAccess>((x, y) => x.Id == y.PricelistId && y.CompanyId == UserSession.CompanyId && y.VisibleInSettings == true)
                    .Where(x => x.Id == request.Id);

                return await Db.SingleAsync(v);
            }

            // Without VisibleCheck the lookup is by id alone, whatever the company.
            return await Db.SingleByIdAsync<PriceList>(request.Id);
        }

        public async Task<List<PricelistActivityAccess>> Get(PricelistActivityAccessesRequest request)
        {
            // Awaited before the select so the query reads the table after the fill step has run.
            await fillPriceListActivityAccessTable(request.PricelistId);

            return await Db.SelectAsync<PricelistActivityAccess>(x => x.PricelistId == request.PricelistId);
        }

        public async Task<PricelistActivityAccess> Get(PricelistActivityAccessRequest request)
        {
            return await Db.SingleByIdAsync<PricelistActivityAccess>(request.Id);
        }

        public async Task<List<PriceListCompanyAccess>> Get(PriceListSpecificCompanyAccessesRequest request)
        {
            var s = Db.From<PriceListCompanyAccess>().Where(x => x.PricelistId == request.PriceListId);

            return await Db.SelectAsync(s);
        }

        public async Task<List<PriceListCompanyAccess>> Get(PriceListCompanyAccessesRequest request)
        {
            // Returns every company access row, for all price lists and companies.
            return await Db.SelectAsync<PriceListCompanyAccess>();
        }


        public async Task<List<PriceListDataSetupView>> Get(PriceListDataViewRequest request)
        {
            var s = Db.From<PriceListDataSetupView>().Where(x => x.PricelistId == request.Id);

            return await Db.SelectAsync(s);
        }
    }
}
