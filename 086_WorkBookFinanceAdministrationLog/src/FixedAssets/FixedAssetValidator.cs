/*
 * Enforces the business rules on a fixed asset before it is created or patched, throwing on the
 * first rule broken. Validate runs the synchronous checks first, in a fixed order: forbidden field
 * changes, required name and group, depreciation-field consistency, then text lengths. Only after
 * those, and only for fields the context reports as changed, does it query the repositories for
 * tag uniqueness, group ownership and whether the asset is already capitalized. ValidateAsset
 * offers the static subset without a context or repositories. The only state kept between calls is
 * the two injected repositories.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.FluentValidation;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.Static.Date;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets;

internal class FixedAssetValidator
{
    private readonly IFixedAssetRepository _assetRepository;
    private readonly IFixedAssetsGroupRepository _assetGroupRepository;

    public FixedAssetValidator(IFixedAssetRepository assetRepository, IFixedAssetsGroupRepository assetGroupRepository)
    {
        _assetRepository = assetRepository;
        _assetGroupRepository = assetGroupRepository;
    }

    /// <summary>
    /// Depreciation-state fields for which any reported change throws, whether the asset is new or
    /// existing. The collection expression builds a fresh list on every access, so a caller that
    /// edits the result cannot affect later checks.
    /// </summary>
    internal static List<string> AlwaysDisallowedChanges =>
    [
        nameof(FixedAsset.InitialValue),
        nameof(FixedAsset.CurrentBookValue),
        nameof(FixedAsset.DepreciationsLeft),
        nameof(FixedAsset.FirstDepreciationDate),
        nameof(FixedAsset.NextDepreciationDate)
    ];

    /// <summary>
    /// Rejected only on update, because CheckForDisallowedChanges skips this list for new assets.
    /// CompanyId can therefore be given at creation but not changed later.
    /// </summary>
    internal static List<string> NotPatchableFields =>
    [
        nameof(FixedAsset.CompanyId)
    ];

    public async Task Validate(FixedAssetValidationContext context)
    {
        // An asset counts as new exactly when the context has no Original, which is how the
        // creation factory builds it.
        CheckForDisallowedChanges(context, context.Original == null);
        CheckForRequiredFields(context.Current);
        CheckDepreciationProperties(context.Current);
        CheckOptionalTextFields(context);

        // The repository-backed checks run only for changed fields, so an update that leaves the
        // tag, group or purchase date untouched does not query for them.
        if (context.FieldChanged(nameof(FixedAsset.AssetTag)))
        {
            await ValidateAssetTagAsync(context.Current, context.IsBatchCreation);
        }

        if (context.FieldChanged(nameof(FixedAsset.AssetGroupId)))
        {
            await ValidateGroupChange(context.Current.CompanyId, context.Current.AssetGroupId, context.Current);
        }

        if (context.FieldChanged(nameof(FixedAsset.PurchaseDate)))
        {
            await ValidatePurchaseDateChange(context.Current);
        }
    }

    private static void CheckForDisallowedChanges(FixedAssetValidationContext context, bool isNew)
    {
        // For a new asset the context diffs against a default FixedAsset, so a create request with
        // InitialValue 1000 reports InitialValue as changed and is rejected here. All offending
        // names are gathered before throwing, so one exception lists every forbidden field.
        var alwaysDisallowedChanges = AlwaysDisallowedChanges.Where(x => context.FieldChanged(x)).ToList();
        if (alwaysDisallowedChanges.Count > 0)
        {
            throw PatchExceptionHelpers.DisallowedChanges(alwaysDisallowedChanges);
        }

        if (!isNew)
        {
            var notAllowedChanges = NotPatchableFields.Where(x => context.FieldChanged(x)).ToList();
            if (notAllowedChanges.Count > 0)
            {
                throw PatchExceptionHelpers.DisallowedChanges(notAllowedChanges);
            }
        }
    }

    private static void CheckForRequiredFields(FixedAsset asset)
    {
        if (string.IsNullOrWhiteSpace(asset.Name))
        {
            throw new AssetNameCannotBeEmptyException();
        }

        // Only positive group ids pass, so zero, the int default when no group is supplied, fails
        // as well as negatives.
        if (asset.AssetGroupId <= 0)
        {
            throw new AssetGroupMustBeSpecifiedException();
        }
    }

    private async Task ValidateAssetTagAsync(FixedAsset asset, bool isBatchCreation)
    {
        // Trimming makes a tag of only spaces count as empty, so it skips both checks. An empty
        // tag is accepted even in batch creation.
        var assetTag = asset.AssetTag?.Trim();
        if (!string.IsNullOrEmpty(assetTag))
        {
            if (isBatchCreation)
            {
                throw new AssetTagNotAllowedInBatchCreationException();
            }

            // Uniqueness is checked within the asset's own company, using the trimmed tag.
            if (await AssetTagUsedByOtherAsset(asset.Id, asset.CompanyId, assetTag))
            {
                throw new FixedAssetWithTheSameTagAlreadyExistsException();
            }
        }
    }

    private async Task<bool> AssetTagUsedByOtherAsset(int currentAssetId, int companyId, string assetTag)
    {
        // Example: if the tag maps to id 7 and the asset being validated has Id 7, it holds its
        // own tag and the result is false. If the tag maps to 9, another asset holds it and the
        // result is true.
        var id = await _assetRepository.GetIdByAssetTag(companyId, assetTag);
        if (id == null)
        {
            return false;
        }

        return id != currentAssetId;
    }

    private async Task ValidateGroupChange(int companyId, int groupId, FixedAsset asset)
    {
        // The capitalized check comes before the group lookup, so a capitalized asset is refused
        // even when the new group id is valid.
        if (await IsAssetCapitalized(asset))
        {
            throw new CannotChangeGroupForPostedAssetException();
        }

        var group = await _assetGroupRepository.Get(groupId);
        if (group == null)
        {
            throw new InvalidAssetGroupIdException();
        }

        // Compares against the incoming asset's CompanyId, so the chosen group must belong to the
        // same company as the asset.
        if (group.CompanyId != companyId)
        {
            throw new AssetGroupBelongsToAnotherCompanyException();
        }
    }

    private async Task ValidatePurchaseDateChange(FixedAsset asset)
    {
        if (await IsAssetCapitalized(asset))
        {
            throw new CannotChangePurchaseDateForCapitalizedAssetException();
        }
    }

    /// <summary>
    /// Capitalized means the current state has a first depreciation date or the value attributions
    /// sum above zero. The || short-circuits, so the repository is not called when the date is
    /// already set.
    /// </summary>
    private async Task<bool> IsAssetCapitalized(FixedAsset asset) =>
        asset.FirstDepreciationDate != null || await HasAssetAnyCostRegistered(asset.Id);

    private async Task<bool> HasAssetAnyCostRegistered(int assetId)
    {
        var sum = await _assetRepository.GetAssetValueAttributionSum(assetId);
        // A zero or negative sum counts as no cost registered.
        return sum > 0;
    }

    private static void CheckDepreciationProperties(FixedAsset asset)
    {
        // Each rule must hold for the asset to pass. The order only decides which message the
        // caller sees when several rules are broken.
        ValidateDisposedAssetConstraints(asset);
        ValidateInitializedAssetConstraints(asset);
        ValidateUninitializedAssetConstraints(asset);
        ValidateDepreciationLeftConstraints(asset);
        ValidateDepreciationDateConstraints(asset);
    }

    private static void ValidateDisposedAssetConstraints(FixedAsset asset)
    {
        // if the asset is disposed, then
        //  - NextDepreciationDate cannot be set
        //  - DepreciationsLeft cannot be set
        if (asset.DisposalDate.HasValue)
        {
            if (asset.NextDepreciationDate.HasValue)
            {
                throw new ValidationException("Disposed asset cannot have next depreciation date set.");
            }

            if (asset.DepreciationsLeft.HasValue)
            {
                throw new ValidationException("Disposed asset cannot have depreciations left set.");
            }
        }
    }

    private static void ValidateInitializedAssetConstraints(FixedAsset asset)
    {
        // if the assets has initial value, then
        //  - CurrentBookValue must be set
        //  - firstDepreciationDate must be set
        if (asset.InitialValue.HasValue)
        {
            if (!asset.CurrentBookValue.HasValue)
            {
                throw new ValidationException("Asset with initial value must have current book value.");
            }

            if (!asset.FirstDepreciationDate.HasValue)
            {
                throw new ValidationException("Asset with initial value must have FirstDepreciationDate set.");
            }
        }
    }

    private static void ValidateUninitializedAssetConstraints(FixedAsset asset)
    {
        // if the assets does not have initial value, then
        //  - FirstDepreciationDate cannot be set
        //  - NextDepreciationDate cannot be set
        //  - DepreciationsLeft cannot be set
        //  - AccumulatedDepreciation cannot be set
        //  - CurrentBookValue cannot be set
        if (!asset.InitialValue.HasValue)
        {
            if (asset.FirstDepreciationDate.HasValue)
            {
                throw new ValidationException("Asset with no initial value cannot have first depreciation date set");
            }

            if (asset.NextDepreciationDate.HasValue)
            {
                throw new ValidationException("Asset with no initial value cannot have next depreciation date set");
            }

            if (asset.DepreciationsLeft.HasValue)
            {
                throw new ValidationException("Asset with no initial value cannot have depreciations left set");
            }

            if (asset.AccumulatedDepreciation.HasValue)
            {
                throw new ValidationException("Asset with no initial value cannot have accumulated depreciation set");
            }

            if (asset.CurrentBookValue.HasValue)
            {
                throw new ValidationException("Asset with no initial value cannot have current book value set");
            }
        }
    }

    private static void ValidateDepreciationLeftConstraints(FixedAsset asset)
    {
        if (asset.DepreciationsLeft.HasValue)
        {
            var depreciationsLeft = asset.DepreciationsLeft.Value;

            // if DepreciationsLeft is set, then
            //  - it must be >= 0
            //  - firstDepreciationDate must be set
            //  - if it is 0 then 
            //     - NextDepreciationDate cannot be set
            //  - else (positive) 
            //     - NextDepreciationDate must be set
            if (depreciationsLeft < 0)
            {
                throw new ValidationException("DepreciationsLeft cannot be negative.");
            }

            if (!asset.FirstDepreciationDate.HasValue)
            {
                throw new ValidationException("FirstDepreciationDate has to be set when DepreciationsLeft is set.");
            }

            if (depreciationsLeft == 0)
            {
                if (asset.NextDepreciationDate.HasValue)
                {
                    throw new ValidationException("NextDepreciationDate cannot be set when DepreciationsLeft is 0.");
                }
            }
            if (depreciationsLeft > 0)
            {
                if (!asset.NextDepreciationDate.HasValue)
                {
                    throw new ValidationException("NextDepreciationDate must be set when DepreciationsLeft is greater than 0.");
                }
            }
        }
    }

    private static void ValidateDepreciationDateConstraints(FixedAsset asset)
    {
        // nextDepreciationDate cannot be earlier than firstDepreciationDate
        // firstDepreciationDate and nextDepreciationDate must be last day of the month
        // if firstDepreciationDate == nextDepreciationDate,
        //  then AccumulatedDepreciation must be 0 (cannot depreciate this month twice).
        if (asset.FirstDepreciationDate == asset.NextDepreciationDate)
        {
            // Nullable comparisons are lifted, so when both dates are null they compare equal and
            // this check runs. A null AccumulatedDepreciation compares false against 0, so nothing
            // throws in that case.
            if (asset.AccumulatedDepreciation > 0)
            {
                throw new ValidationException("Capitalized asset cannot have accumulated depreciation.");
            }
        }

        // If either date is null, the lifted < yields false, so the ordering rule is enforced only
        // when both dates are present.
        if (asset.NextDepreciationDate < asset.FirstDepreciationDate)
        {
            throw new ValidationException("NextDepreciationDate cannot be earlier than FirstDepreciationDate.");
        }

        // A null date skips its month-end check, so only dates that are present must fall on the
        // last day of a month.
        if (asset.FirstDepreciationDate.HasValue && !asset.FirstDepreciationDate.Value.IsLastDayOfMonth())
        {
            throw new ValidationException("FirstDepreciationDate must be the last day of the month.");
        }

        if (asset.NextDepreciationDate.HasValue && !asset.NextDepreciationDate.Value.IsLastDayOfMonth())
        {
            throw new ValidationException("NextDepreciationDate must be the last day of the month.");
        }
    }

    private static void CheckOptionalTextFields(FixedAssetValidationContext context)
    {
        // Length limits apply only to fields reported as changed, so an update that leaves a
        // stored over-long value untouched is not blocked by it.
        if (context.FieldChanged(nameof(FixedAsset.SerialNumber)) && context.Current.SerialNumber!.Length > 255)
        {
            throw new ValidationException("Serial number cannot be longer than 255 characters.");
        }

        if (context.FieldChanged(nameof(FixedAsset.Location)) && context.Current.Location!.Length > 255)
        {
            throw new ValidationException("Location cannot be longer than 255 characters.");
        }

        if (context.FieldChanged(nameof(FixedAsset.Notes)) && context.Current.Notes!.Length > 1000)
        {
            throw new ValidationException("Notes cannot be longer than 1000 characters.");
        }
    }

    /// <summary>
    /// Runs the required-field and depreciation rules without a context, so it needs no
    /// repositories and does not check change tracking, tags, groups, purchase date or text
    /// lengths.
    /// </summary>
    public static void ValidateAsset(FixedAsset asset)
    {
        CheckForRequiredFields(asset);
        CheckDepreciationProperties(asset);
    }
}
