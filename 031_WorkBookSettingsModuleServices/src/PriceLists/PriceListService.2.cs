/*
 * Manages price list access settings: which companies may use or see a price list, which customers
 * are linked to it, and the per-activity flag for price schedule invoicing. Each edit starts with
 * the AllowEditPrice check. Patch edits load a patch object for the record and run their business
 * rules before the patch executes, so a rule that throws stops the change before it is written.
 * Reads are plain OrmLite selects, except the activity access list, which first adds any missing
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.Shared.Media.Exceptions; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.BaseTypes; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists;
// using WorkBook.Shared.ServiceModel.Requests.Support; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Support; (namespace held by no part)
using WorkBook.Utility;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
// using WorkBook.Settings.Logic.Settings.Price_Lists; (namespace held by no part)

namespace WorkBook.Settings.Module.Services.PriceLists;

public partial class PriceListService : WorkBookService
{
    #region Price List Company Access

    public async Task<PriceListCompanyAccess> Patch(PriceListCompanyAccessRequest request)
    {
        // The edit permission check runs before the record is loaded, so a read-only session fails
        // before any lookup.
        await AllowEditPrice(MessageEnum.PriceListSettingsAreReadOnly);

        var po = await this.PatchObject<PriceListCompanyAccess>(_userSessionProvider, request.Patch);

        // Limits the patch to the Access and VisibleInSettings fields.
        po.CheckForAllowedChanges(x => new { x.Access, x.VisibleInSettings });

        // in order to change anything, the user has to have the 'Access' on price lists under settings
        await CheckAccessToSettings(po.Current.CompanyId);

        await CreateTransactionAsync(async () =>
        {
            // Only a change that ends with Access false needs the in-use check. Granting access
            // skips it.
            if (po.Changed(x => x.Access) && po.Current.Access == false)
            {
                await PriceListInUse(ResourceType.PriceListCompanyAccess, po.Current.PricelistId,
                    po.Current.CompanyId);
            }

            if (po.Changed(x => x.VisibleInSettings) && po.Current.VisibleInSettings == false)
            {
                // The session's own company can never be hidden from this price list.
                if (po.Current.CompanyId == UserSession.CompanyId)
                {
                    throw MessageException(MessageEnum.CannotHideSenderCompanyFromPriceListCompanyAccess);
                }

                // The serializable hint keeps the rows read here locked for the transaction. A
                // concurrent request therefore cannot hide the last other visible company between
                // this check and Execute.
                var query = Db.WBFrom<PriceListCompanyAccess>(SqlServerTableHint.Serializable);
                // Rows for inactive companies do not count as visible.
                query.Join<Company>((x, y) => x.CompanyId == y.Id && y.Active == true);
                query.Where(x =>
                    x.PricelistId == po.Current.PricelistId
                    && x.CompanyId != po.Current.CompanyId
                    && x.VisibleInSettings == true);

                // Example: companies 1 and 2 are visible, but company 2 is inactive. Hiding
                // company 1 finds no match here, so the request is rejected.
                var result = await ServiceStackHacks.ExistsAsync(Db, query);
                if (result == false)
                {
                    throw MessageException(MessageEnum.SelectOrEnableOtherCompanyForVisibilityInPriceListCompanyAccess);
                }
            }

            await po.Execute();
        });

        // The row is reloaded after the transaction, so the caller gets what is stored rather than
        // the patched object.
        return await Db.SingleByIdAsync<PriceListCompanyAccess>(po.Current.Id);
    }

    #endregion

    public async Task<List<PriceListCompanyAccess>> Get(PriceListCompanyAccessesRequest request)
    {
        // Returns access rows for every price list, with no filter.
        return await Db.SelectAsync<PriceListCompanyAccess>();
    }

    public async Task<List<PriceListCompanyAccess>> Get(
        PriceListSpecificCompanyAccessesRequest request)
    {
        var query = Db.From<PriceListCompanyAccess>();
        query = query.Where(x => x.PricelistId == request.PriceListId);

        return await Db.SelectAsync(query);
    }

    public async Task<List<PriceListDataSetupView>> Get(PriceListDataViewRequest request)
    {
        var query = Db.From<PriceListDataSetupView>();
        query = query.Where(x => x.PricelistId == request.Id);

        return await Db.SelectAsync(query);
    }


    #region Customer Access

    public async Task<bool> Post(PriceListCustomerAccessRequest request)
    {
        await AllowEditPrice(MessageEnum.PriceListSettingsAreReadOnly);

        // An id of zero counts as missing.
        if (request.PriceListId == 0)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.PriceListIdRequired),
                MessageEnum.PriceListIdRequired);
        }

        if (request.CustomerId == 0)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CustomerRequired), MessageEnum.CustomerRequired);
        }

        if (request.Selected)
        {
            // Selecting adds a link row directly, with no in-use check.
            await Db.InsertAsync(new PricelistCustomerAccess()
            {
                PriceListId = request.PriceListId,
                CustomerId = request.CustomerId
            });
        }
        else
        {
            await CreateTransactionAsync(async () =>
            {
                // Before the link is deleted, this checks whether the price list is in use for
                // this customer. Both steps run in the same transaction call.
                await PriceListInUse(ResourceType.PriceListCustomerAccess, request.PriceListId, request.CustomerId);
                await Db.DeleteAsync(Db.From<PricelistCustomerAccess>()
                    .Where(x => x.PriceListId == request.PriceListId)
                    .Where(x => x.CustomerId == request.CustomerId));
            });
        }

        return true;
    }

    #endregion

    #region ActivityAccess

    public async Task<PricelistActivityAccess> Get(PricelistActivityAccessRequest request)
    {
        return await Db.SingleByIdAsync<PricelistActivityAccess>(request.Id);
    }

    public async Task<List<PricelistActivityAccess>> Get(PricelistActivityAccessesRequest request)
    {
        // Any missing access rows for this price list are added before the select, so the result
        // includes them.
        await AddMissingPricelistActivityAccess(request.PricelistId);
        return await Db.SelectAsync<PricelistActivityAccess>(x => x.PricelistId == request.PricelistId);
    }

    [RequiredRole("2")]
    public async Task<PricelistActivityAccess> Patch(PricelistActivityAccessPatchRequest request)
    {
        var patchObject = await this.PatchObject<PricelistActivityAccess>(_userSessionProvider, request.Patch);

        // The price list and activity ids identify the row. Only the other fields may change.
        if (patchObject.Changed(x => x.PricelistId))
        {
            throw new WorkBookServerException("You cannot change the price list id of an activity access");
        }

        if (patchObject.Changed(x => x.ActivityId))
        {
            throw new WorkBookServerException("You cannot change the activity id of an activity access");
        }

        // The current AllowPriceScheduleInvoice value goes to the helper first. Then the activity
        // update is sent, and only after that is the patch executed.
        await updatePricelistActivityAccess(patchObject.Current.PricelistId, patchObject.Current.ActivityId, patchObject.Current.AllowPriceScheduleInvoice);
        SendToChannel(new ActivityUpdated(patchObject.Current.ActivityId));
        return await patchObject.Execute();
    }

    [RequiredRole("2")]
    public async Task<bool> Post(PricelistActivityAccessUpdateAllLinesRequest request)
    {
        // Example: State true and three rows for the list. Each row is set to true and the helper
        // is called three times. Then one UpdateAllAsync writes all three rows.
        var activityAccess = await Db.SelectAsync<PricelistActivityAccess>(x => x.PricelistId == request.PricelistId);

        foreach (var activity in activityAccess)
        {
            activity.AllowPriceScheduleInvoice = request.State;
            await updatePricelistActivityAccess(activity.PricelistId, activity.ActivityId, activity.AllowPriceScheduleInvoice);
        }
        await Db.UpdateAllAsync(activityAccess);

        return true;
    }

    #endregion
}
