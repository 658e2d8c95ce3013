/*
 * Serves price lists for the settings screen and saves edits to a price list and to its
 * per-company access row. The read joins three queries: lists visible in settings for the caller's
 * company, lists visible only through inactive companies, and lists with no visible access row at
 * all. The last two are appended so those lists stay reachable. Each update checks edit rights,
 * applies a field-limited patch in a transaction and rereads the row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
// using WorkBook.RestEngine.Shared.Exceptions; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists;

namespace WorkBook.Settings.Module.Services.PriceLists
{
  [Authenticate]
  [RequiredRole("Employee")]
  public partial class PriceListService : WorkBookService
  {
    #region Public service methods

    /// <summary>
    /// Used when new price lists are created in WorkBook with not granted visibility in settings for any company.
    /// This way the price lists are still visible in settings for all that have visibility.
    /// </summary>
    public async Task<List<PriceList>> Any(PriceListsRequest request)
    {
      var pricelist = Db.From<PriceList>();
      var plca = Db.From<PriceListCompanyAccess>();
      // The inner join drops any price list lacking a visible access row for the session's
      // company.
      pricelist.Join<PriceListCompanyAccess>((pl, plca) => pl.Id == plca.PricelistId && plca.CompanyId == base.UserSession.CompanyId && plca.VisibleInSettings == true);

      // A false Blocked flag keeps only unblocked lists; true adds no filter, so both kinds
      // return.
      if (!request.Blocked)
        pricelist.Where(x => x.Blocked == request.Blocked);

      pricelist.OrderBy(x => x.Name);
      var pricelists = await Db.SelectAsync(pricelist);

      // Get all price list visible in settings and none inactive companies.
      plca.Join<Company>((x, y) => x.CompanyId == y.Id && x.VisibleInSettings == true && y.Active == true);
      plca.Select(x => x.PricelistId);
      // Ids may repeat when several active companies see the same list.
      var mandatoryPricelistIds = await Db.SelectAsync<int>(plca);

      // Get all price lists that are only visible in settings for inactive companies.
      var pricelistWithAccess = Db.From<PriceList>();
      pricelistWithAccess.Join<PriceListCompanyAccess>((x, y) => x.Id == y.PricelistId && y.VisibleInSettings == true);
      pricelistWithAccess.Join<PriceListCompanyAccess, Company>((x, y) => x.CompanyId == y.Id && y.Active == false);
      // Excluding ids seen by an active company leaves lists visible only through inactive
      // companies.
      pricelistWithAccess.WBNotIn(x => x.Id, mandatoryPricelistIds);
      pricelistWithAccess.GroupBy(x => x.Id).Select(x => x.Id);
      var unGrantedPricelistWithAccess = Db.From<PriceListCompanyAccess>();
      unGrantedPricelistWithAccess.Where(x => x.VisibleInSettings == false);
      // A list with even one visible row anywhere is excluded, so only lists hidden for every
      // company remain.
      unGrantedPricelistWithAccess.WBNotIn(x => x.PricelistId, (await Db.SelectAsync(Db.From<PriceListCompanyAccess>().Where(y => y.VisibleInSettings == true))).Select(y => y.PricelistId));
      unGrantedPricelistWithAccess.GroupBy(x => x.PricelistId).Select(x => x.PricelistId);

      var visibleInSettings = (await Db.WBSelectAsync(unGrantedPricelistWithAccess)).Select(x => x.PricelistId).ToList();
      var nonMandatoryPricelistIds = (await Db.WBSelectAsync(pricelistWithAccess)).Select(x => x.Id).ToList();
      nonMandatoryPricelistIds.AddRange(visibleInSettings);
      // Skips the lookup when there is nothing to add.
      if (nonMandatoryPricelistIds.Count() > 0)
      {
        // Appended lists follow the name-ordered ones and are not filtered by Blocked.
        foreach (var pl in await Db.SelectByIdsAsync<PriceList>(nonMandatoryPricelistIds))
          pricelists.AddIfNotExists(pl);
      }

      return pricelists;
    }
    #endregion

    #region Update service methods

    public async Task<PriceListCompanyAccess> Post(PriceListCompanyAccessRequest request)
    {
      await AllowEditPrice(MessageEnum._65399);

      var patch = (await this.PatchObject<PriceListCompanyAccess>(_userSessionProvider, request.Patch));
      // Only Access and VisibleInSettings may change, so the PricelistId and CompanyId used in the
      // update filter match the stored row.
      patch.CheckForAllowedChanges(x => new { x.Access, x.VisibleInSettings });

      // Settings access is checked for the patched row's company, not the session company.
      await CheckAccessToSettings(patch.Current.CompanyId, true);

      await CreateTransactionAsync(async () =>
      {
        // Matches on the original pricelist and company pair rather than on Id.
        await Db.UpdateAsync(patch.Current, x => x.PricelistId == patch.Original.PricelistId && x.CompanyId == patch.Original.CompanyId);
      });

      // Rereads by Id so the caller gets the row as stored.
      return await Db.SingleByIdAsync<PriceListCompanyAccess>(patch.Current.Id);
    }

    public async Task<PriceList> Post(PriceListUpdateRequest request)
    {
      await AllowEditPrice(MessageEnum._65399);

      // Patch
      var patch = await this.PatchObject<PriceList>(_userSessionProvider, request.Patch);

      // Check for allowed changes
      patch.CheckForAllowedChanges(x => new { x.Name, x.Description, x.Blocked });

      // If everything was ok, update
      await CreateTransactionAsync(async () =>
      {
        // Name, Description and Blocked are the only fields allowed to change; the filter uses the
        // original Id.
        await Db.UpdateAsync(patch.Current, x => x.Id == patch.Original.Id);
      });

      // Return
      return await Db.SingleByIdAsync<PriceList>(patch.Current.Id);
    }
    #endregion
  }
}
