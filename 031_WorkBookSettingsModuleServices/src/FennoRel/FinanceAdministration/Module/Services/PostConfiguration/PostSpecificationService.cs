/*
 * Serves one company's posting specifications through read, filtered list, create, patch, delete
 * and a full-object post that goes through the patch path. Most endpoints call CheckAccess with a
 * company id, either from the request or from the stored row. Create and delete run inside
 * CreateTransactionAsync. Delete reads the referencing tables with serializable hints so the usage
 * checks and the removal act on one consistent view. Post converts its input into a patch
 * dictionary, so patch validation is written once.
 */
using System.Data;
using System.Linq.Expressions;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite.SqlServer;
// using FennoRel.RestEngine; (namespace held by no part)
// using FennoRel.RestEngine.Extensions; (namespace held by no part)
// using FennoRel.RestEngine.Patching; (namespace held by no part)
// using FennoRel.Settings.Logic.Constants; (namespace held by no part)
// using FennoRel.Shared.Constants; (namespace held by no part)
using FennoRel.Shared.DataAccess.Extensions;
// using FennoRel.Shared.DataAccess.Utility; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.DTO.Core; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.DTO.Dimension; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.DTO.Job; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.DTO.Resources; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.DTO.Settings.Authorization; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.DTO.Settings.Company; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.DTO.Settings.PostConfiguration; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.DTO.Settings.Resource; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.Exceptions; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.Requests.Dimension; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.Requests.Settings.PostConfiguration; (namespace held by no part)

namespace FennoRel.FinanceAdministration.Module.Services.PostConfiguration;

[Authenticate]
public partial class PostSpecificationService : FennoRelService
{
    /// <summary>
    /// Returns null when no row has the id, and checks access only when a row is found, using the
    /// general access level rather than the posting-configuration permission.
    /// </summary>
    public async Task<PostSpecification> Get(PostSpecificationRequest request)
    {
        PostSpecification spec = await Db.SingleByIdAsync<PostSpecification>(request.Id);
        if (spec != null)
        {
            await CheckAccess(spec.CompanyId, CompanyEmployeeAccess.AccessLevel);
        }

        return spec;
    }

    [RequiredRole(PermissionRoles.PermissionPostingConfiguration)]
    public async Task<List<PostSpecification>> Get(PostSpecificationsRequest request)
    {
        // An unknown company id raises a message error instead of returning an empty list.
        if (!await Db.ExistsAsync(Db.From<Company>().Where(x => x.Id == request.CompanyId)))
        {
            throw new FennoRelMessageException(GetMessage(MessageEnum.SpecifiedCompanyMissing), MessageEnum.SpecifiedCompanyMissing);
        }

        SqlExpression<PostSpecification> query = Db.From<PostSpecification>();
        query.Where(x => x.CompanyId == request.CompanyId);
        // With Capitalize null, both capitalized and non-capitalized specifications are returned;
        // a value narrows the list to rows that match it.
        if (request.Capitalize.HasValue)
        {
            query.Where(x => x.Capitalize == request.Capitalize.Value);
        }

        return await Db.SelectAsync(query);
    }

    [RequiredRole(PermissionRoles.PermissionPostingConfiguration)]
    public async Task<bool> Delete(PostSpecificationDeleteRequest request)
    {
        // Access is checked first for the company named in the request and then, if the stored row
        // belongs to a different company, for that company too. A missing row skips the second
        // check, and the deletes below then remove nothing while the method still returns true.
        await CheckAccess(request.CompanyId, CompanyEmployeeAccess.PermissionPostingConfiguration);
        PostSpecification spec = await Db.SingleByIdAsync<PostSpecification>(request.Id);
        if (spec != null && spec.CompanyId != request.CompanyId)
        {
            await CheckAccess(spec.CompanyId, CompanyEmployeeAccess.PermissionPostingConfiguration);
        }

        await CreateTransactionAsync(async () =>
        {
            // Serializable hints keep range locks until the transaction ends, so no new reference
            // can be inserted between these checks and the delete. The non-billable lookup runs
            // only when no billable reference was found; either one blocks the delete with the
            // same message.
            bool exists = await Db.ExistsAsync(Db.WBFrom<CompanyCustomerType>(SqlServerTableHint.Serializable).Where(x => x.BillableSpecificationId == request.Id));
            if (!exists)
            {
                exists = await Db.ExistsAsync(Db.WBFrom<CompanyCustomerType>(SqlServerTableHint.Serializable).Where(x => x.NonBillableSpecificationId == request.Id));
            }

            if (exists)
            {
                throw new FennoRelMessageException(GetMessage(MessageEnum.PostSpecificationUsedInCustomersTypesCantBeDeleted), MessageEnum.PostSpecificationUsedInCustomersTypesCantBeDeleted);
            }

            // Jobs and dimension configurations are checked next, each with its own message, so
            // the first blocking reference found decides which error the caller sees.
            if (await Db.ExistsAsync(Db.WBFrom<Job>(SqlServerTableHint.Serializable).Where(x => x.PostSpecId == request.Id)))
            {
                throw new FennoRelMessageException(GetMessage(MessageEnum.PostSpecificationUsedInJobsCantBeDeleted), MessageEnum.PostSpecificationUsedInJobsCantBeDeleted);
            }

            if (await Db.ExistsAsync(Db.WBFrom<FinancePostingConfigurationDimension>(SqlServerTableHint.Serializable).Where(x => x.FinancePostingConfigurationId == request.Id)))
            {
                throw MessageException(MessageEnum.PostingSpecificationUsedForBillabilityCalculatingDimensionsCantBeDeleted);
            }

            // Account rows are removed before the specification itself, so no account row is left
            // pointing at a removed specification.
            await Db.DeleteAsync(Db.From<PostSpecificationAccount>().Where(x => x.PostSpecificationId == request.Id));
            await Db.DeleteAsync(Db.From<PostSpecification>().Where(x => x.Id == request.Id));
        });

        return true;
    }

    [RequiredRole(PermissionRoles.PermissionPostingConfiguration)]
    public async Task<PostSpecification> Patch(PostSpecificationPatchRequest request)
    {
        // PatchObject yields the stored row as Original and the patched values as Current. Access
        // is checked against the stored company, and any change to CompanyId or TemporaryId is
        // rejected.
        IPatchDataObject<PostSpecification> po = await this.PatchObject<PostSpecification>(_userSessionProvider, request.Patch);
        await CheckAccess(po.Original.CompanyId, CompanyEmployeeAccess.PermissionPostingConfiguration);
        po.CheckForDisallowedChanges(x => new { x.CompanyId, x.TemporaryId });

        // Number must be non-empty and unique within the company. Because the check runs only when
        // Number changed, the row's own old number cannot match the query.
        if (po.Changed(x => x.Number))
        {
            if (String.IsNullOrEmpty(po.Current.Number))
            {
                throw new FennoRelMessageException(GetMessage(MessageEnum.PostSpecificationNumberMustBeFilledIn), MessageEnum.PostSpecificationNumberMustBeFilledIn);
            }
            if (await Db.ExistsAsync(Db.From<PostSpecification>().Where(x => x.Number == po.Current.Number && x.CompanyId == po.Original.CompanyId)))
            {
                throw new FennoRelMessageException(GetMessage(MessageEnum.PostSpecificationNumberMustBeUnique), MessageEnum.PostSpecificationNumberMustBeUnique);
            }
        }

        // Each method field is checked only when the patch changes it: the three billability
        // methods against one enum and the five adjustment-handling fields against the
        // compensation-methods enum.
        if (po.Changed(x => x.PurchaseMethod))
        {
            EnumValueCheck(WBEnumsEnum.BillabilityMethodEnum, po.Current.PurchaseMethod);
        }

        if (po.Changed(x => po.Current.TimeMethod))
        {
            EnumValueCheck(WBEnumsEnum.BillabilityMethodEnum, po.Current.TimeMethod);
        }

        if (po.Changed(x => po.Current.MaterialMethod))
        {
            EnumValueCheck(WBEnumsEnum.BillabilityMethodEnum, po.Current.MaterialMethod);
        }

        if (po.Changed(x => po.Current.AdjustmentHandlingTime))
        {
            EnumValueCheck(WBEnumsEnum.BillabilityCompensationMethods, po.Current.AdjustmentHandlingTime);
        }

        if (po.Changed(x => po.Current.AdjustmentHandlingMaterial))
        {
            EnumValueCheck(WBEnumsEnum.BillabilityCompensationMethods, po.Current.AdjustmentHandlingMaterial);
        }

        if (po.Changed(x => po.Current.AdjustmentHandlingExternalExpense))
        {
            EnumValueCheck(WBEnumsEnum.BillabilityCompensationMethods, po.Current.AdjustmentHandlingExternalExpense);
        }

        if (po.Changed(x => po.Current.AdjustmentHandlingExternalExpenseCost))
        {
            EnumValueCheck(WBEnumsEnum.BillabilityCompensationMethods, po.Current.AdjustmentHandlingExternalExpenseCost);
        }

        if (po.Changed(x => po.Current.AdjustmentHandlingExtraDiscount))
        {
            EnumValueCheck(WBEnumsEnum.BillabilityCompensationMethods, po.Current.AdjustmentHandlingExtraDiscount);
        }

        // All checks above throw before anything is written, so a rejected patch leaves the row
        // untouched.
        return await po.Execute(false);
    }

    [RequiredRole(PermissionRoles.PermissionPostingConfiguration)]
    public async Task<PostSpecification> Put(PostSpecificationCreateRequest request)
    {
        // Title is required; Number starts as a copy of Title, and the purchase, material and time
        // methods start as Deferred.
        await CheckAccess(request.CompanyId, CompanyEmployeeAccess.PermissionPostingConfiguration);

        if (String.IsNullOrEmpty(request.Title))
        {
            throw new FennoRelMessageException(GetMessage(MessageEnum.PostSpecificationTitleMustBeFilledIn), MessageEnum.PostSpecificationTitleMustBeFilledIn);
        }

        var newspec = new PostSpecification
        {
            CompanyId = request.CompanyId,
            Title = request.Title,
            Number = request.Title,
            PurchaseMethod = (int)BillableMethodEnum.Deferred,
            MaterialMethod = (int)BillableMethodEnum.Deferred,
            TimeMethod = (int)BillableMethodEnum.Deferred
        };
        // Set inside the transaction callback and read after it completes to fetch the stored row.
        long id = 0;
        await CreateTransactionAsync(async () =>
        {
            try
            {
                // Passing true makes InsertAsync return the new identity value. The stored
                // procedure then runs with the user and company ids inside the same transaction,
                // so a failure in it also undoes the insert.
                id = await Db.InsertAsync(newspec, true);
                using (IDbCommand sp = Db.SqlProc("FinBasicUpdCompSettings", new { UserId = UserSession.UserId, CompanyId = request.CompanyId }))
                {
                    await sp.ExecuteNonQueryAsync();
                }
            }
            catch (SqlException e) when (e.Number == 2601)
            {
                // SQL Server error 2601 is a duplicate key in a unique index. It becomes a message
                // with the new title put in place of the ¤T1¤ placeholder; other SQL errors pass
                // through unchanged.
                throw new FennoRelMessageException(GetMessage(MessageEnum.PostSpecificationWithSuchTitleAlreadyExists).Replace("¤T1¤", newspec.Title), MessageEnum.PostSpecificationWithSuchTitleAlreadyExists);
            }
        });

        // The row is read back so the caller gets every stored column, including values the
        // database sets, not just the fields set above.
        return await Db.SingleByIdAsync<PostSpecification>(id);
    }

    [RequiredRole(PermissionRoles.PermissionPostingConfiguration)]
    public async Task<PostSpecification> Post(PostSpecification request)
    {
        // Builds the patch dictionary from Request rather than from the typed parameter, then
        // delegates to Patch, so the same access, immutability and value checks apply.
        return await Patch(new PostSpecificationPatchRequest { Patch = CreatePatchDictionary(Request) });
    }
}
