/*
 * Lets authenticated users whose account type is 3 or lower create, read, patch and delete payment
 * groups. Put and Patch write first, then re-read the stored row through the single-item Get, so
 * callers receive the database's version. Delete is refused while any financial partner still
 * points at the group.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentGroups;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.PaymentGroups;
using WorkBook.RestEngine;

namespace WorkBook.FinanceAdministration.Module.Services.PaymentGroups;

[Authenticate]
internal class PaymentGroupService : WorkBookService
{
    public async Task<PaymentGroup> Get(PaymentGroupRequest request)
    {
        // The account type is compared as a number: 1 to 3 pass, and 4 or above throws before any
        // database access.
        if (UserSession.UserAccountType > 3)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.AccessNotAllowed), MessageEnum.AccessNotAllowed);
        }
        return await Db.SingleAsync<PaymentGroup>(x => x.Id == request.Id);
    }

    public async Task<List<PaymentGroup>> Get(PaymentGroupsRequest request)
    {
        if (UserSession.UserAccountType > 3)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.AccessNotAllowed), MessageEnum.AccessNotAllowed);
        }
        // Every row is loaded first, then sorted by Title in memory.
        return (await Db.SelectAsync<PaymentGroup>())
            .OrderBy(x => x.Title)
            .ToList();
    }

    public async Task<PaymentGroup> Put(PaymentGroup request)
    {
        if (UserSession.UserAccountType > 3)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.AccessNotAllowed), MessageEnum.AccessNotAllowed);
        }
        if (string.IsNullOrWhiteSpace(request.Title))
        {
            throw MessageException(MessageEnum.RecordRequired);
        }

        // With selectIdentity set to true, InsertAsync returns the new identity as a long, and the
        // cast assumes it fits in an int.
        var newId = (int)await Db.InsertAsync(request, true);
        return await Get(new PaymentGroupRequest { Id = newId });
    }

    public async Task<bool> Delete(PaymentGroupDeleteRequest request)
    {
        if (UserSession.UserAccountType > 3)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.AccessNotAllowed), MessageEnum.AccessNotAllowed);
        }

        // A FinancialPartner whose PayGroupId matches this group blocks the delete. An Id with no
        // matching group passes this check and still returns true.
        if (await ServiceStackHacks.ExistsAsync(Db, Db.From<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner>()
            .Where(x => x.PayGroupId == request.Id)))
        {
            throw MessageException(MessageEnum.PaymentGroupInUseNotDeleted);
        }

        await Db.DeleteByIdAsync<PaymentGroup>(request.Id);
        return true;
    }

    public async Task<PaymentGroup> Patch(PaymentGroupPatchRequest request)
    {
        if (UserSession.UserAccountType > 3)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.AccessNotAllowed), MessageEnum.AccessNotAllowed);
        }
        var po = await this.PatchObject<PaymentGroup>(_userSessionProvider, request.Patch);
        // After Execute, po.Current supplies the Id used to reload the saved row.
        await po.Execute(false);
        return await Get(new PaymentGroupRequest { Id = po.Current.Id });
    }
}
