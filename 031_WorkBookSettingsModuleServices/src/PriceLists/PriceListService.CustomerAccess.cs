using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using Models = WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using Response = WorkBook.Shared.ServiceModel.Requests;

namespace WorkBook.Settings.Module.Services.PriceLists;

public partial class PriceListService : WorkBookService
{
    /// <summary>
    /// Allows the edit price.
    /// </summary>
    /// <param name="msgId">The message identifier.</param>
    /// <returns></returns>
    private async Task AllowEditPrice(MessageEnum msgId)
    {
        // Role checks apply only when the account type is above 1 and the system variable does not
        // turn them off; otherwise any caller may edit prices.
        if (UserSession.UserAccountType > 1 && !GetSystemVariable<bool>(SystemVariableEnum.DO_NOT_CONTROL_FEATURES_ACCESS_USING_ROLES))
        {
            // The user needs at least one employee-company row with AllowFinance set; one such
            // company is enough.
            var query = OrmLiteReadExpressionsApi.From<Shared.ServiceModel.DTO.Core.EmployeeCompany>(Db).Where(x =>
                x.AllowFinance == true && x.EmployeeId == UserSession.UserId
            );
            // The caller-supplied message id picks the rights message thrown, so each operation
            // reports its own refusal.
            if (!await ServiceStackHacks.ExistsAsync(Db, query))
                throw new WorkBookMessageException(GetMessage(msgId), msgId);
        }
    }

    #region Request: PriceListDelete
    /// <summary>
    /// Deletes a price list.
    /// </summary>
    /// <param name="request"> The request. </param>
    /// <returns> true </returns>
    public async Task<bool> Delete(Response.Settings.PriceLists.PriceListDeleteRequest request)
    {
        // The rights check runs before any read, so a refused caller learns nothing about whether
        // the id exists.
        await AllowEditPrice(MessageEnum.PRICELIST_MSG_REMOVAL_RIGHTS);

        // Deletion is a soft delete: the row stays and is marked Blocked.
        var priceLists = await Db.SingleByIdAsync<Models.PriceList>(request.Id);
        // A missing id still returns true, so repeated or stale deletes succeed silently.
        if (priceLists is null)
            return true;

        if (priceLists is not null && priceLists.Blocked)
            return true;

        priceLists.Blocked = true;
        await Db.UpdateAsync(priceLists);
        return true;
    }

    #endregion

    #region Request: PriceListCustomerAccesses
    /// <summary>
    /// Gets all allowed customers
    /// </summary>
    /// <param name="request"> The request. </param>
    /// <returns> List with allowedCustomers</returns>
    public async Task<List<Models.PricelistCustomerAccess>> Get(Response.Settings.PriceLists.PriceListSpecificCustomerAccessesRequest request)
    {
        var query = Db.From<Models.PricelistCustomerAccess>()
            .Where(x => x.PriceListId == request.PriceListId);
        return await Db.SelectAsync(query);
    }
    /// <summary>
    /// Gets all allowed customers
    /// </summary>
    /// <param name="request"> The request. </param>
    /// <returns> List with allowedCustomers</returns>
    public async Task<List<Models.PricelistCustomerAccess>> Get(Response.Settings.PriceLists.PriceListCustomerAccessesRequest request)
    {
        // Returns access rows for every price list, unfiltered.
        return await Db.SelectAsync<Models.PricelistCustomerAccess>();
    }
    #endregion
}
