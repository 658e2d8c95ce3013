/*
 * Decides which fixed-asset group an imported asset row belongs to by trying four strategies in
 * turn: an explicit group id, then a name whose group has compatible parameters, then a group
 * created earlier in this import with identical parameters, and finally a brand-new group. Three
 * lookups (by id, by name, by parameter key) are built from the existing groups. All three are
 * updated whenever a group is created, so later rows resolved through the same instance can reuse
 * it. Created groups get negative ids, and account numbers become account ids through the supplied
 * lookup.
 */
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.Logic.FixedAssets.Groups;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Import;

internal sealed class FixedAssetsImportGroupResolver
{
    private readonly Dictionary<int, FixedAssetsGroup> _existingGroupsById;
    private readonly Dictionary<string, FixedAssetsGroup> _existingGroupsByName;
    private readonly Dictionary<GroupParameterKey, List<FixedAssetsGroup>> _existingGroupsByKey;
    private readonly Dictionary<string, FinanceAccountModel> _accountNumberLookup;
    private readonly int _companyId;

    public FixedAssetsImportGroupResolver(
        int companyId,
        List<FixedAssetsGroup> existingGroups,
        Dictionary<string, FinanceAccountModel> assetAccountsNumberLookup)
    {
        // ToDictionary throws on a duplicate key, so the existing groups must have distinct ids
        // and distinct names. The name lookup uses the default ordinal comparison, so names are
        // case-sensitive.
        _existingGroupsById = existingGroups.ToDictionary(g => g.Id, g => g);
        _existingGroupsByName = existingGroups.ToDictionary(g => g.Name);
        // Several groups can share the same parameters, so each key maps to a list rather than a
        // single group.
        _existingGroupsByKey = existingGroups.GroupBy(CreateGroupKey).ToDictionary(g => g.Key, g => g.ToList());
        _companyId = companyId;
        _accountNumberLookup = assetAccountsNumberLookup;
    }

    /// <summary>
    /// The query is lazy, so a resolver runs only when every earlier one returned NoMatch. This
    /// matters because MatchByNewGroup changes the lookups. MatchByNewGroup never returns NoMatch,
    /// so FirstOrDefault always finds a result.
    /// </summary>
    public OneOf<FixedAssetsGroup, ValidationError, NoMatch> ResolveAssetGroup(FixedAssetImportItem asset)
    {
        var resolvers = new List<Func<FixedAssetImportItem, OneOf<FixedAssetsGroup, ValidationError, NoMatch>>>
        {
            MatchGroupById,
            MatchGroupByName,
            MatchGroupByParameters,
            MatchByNewGroup
        };

        return resolvers
            .Select(resolver => resolver(asset))
            .FirstOrDefault(MatchOrError);
    }

    /// <summary>
    /// Both a group and a validation error end the search; only NoMatch moves on to the next
    /// resolver.
    /// </summary>
    private static bool MatchOrError(OneOf<FixedAssetsGroup, ValidationError, NoMatch> result) =>
        result.Match(
            group => true,
            error => true,
            nomatch => false);

    /// <summary>
    /// This runs last, after MatchGroupByParameters has rejected rows without a depreciation
    /// method, so the method's Value is present here.
    /// </summary>
    private OneOf<FixedAssetsGroup, ValidationError, NoMatch> MatchByNewGroup(FixedAssetImportItem asset)
    {
        var newGroup = new FixedAssetsGroup
        {
            Id = GetNewMockGroupId(),
            CompanyId = _companyId,
            Name = FindNextAvailableGroupName(asset.AssetGroupName?.Trim()),
            Description = asset.AssetGroupDescription,
            DepreciationMethod = asset.DepreciationMethod!.Value,
            DepreciationPercentage = asset.DepreciationPercentage,
            UsefulLifeMonths = asset.UsefulLifeMonths,
            AssetAccountId = GetAccountId(asset.AssetAccountNumber),
            AccumulatedDepreciationAccountId = GetAccountId(asset.AccumulatedDepreciationAccountNumber),
            DepreciationExpenseAccountId = GetAccountId(asset.DepreciationExpenseAccountNumber),
            RevaluationAccountId = GetAccountId(asset.RevaluationAccountNumber),
            DisposalAccountId = GetAccountId(asset.DisposalAccountNumber)
        };

        // Registering the group in every lookup lets later rows match it by id, by name or by
        // parameters.
        _existingGroupsById[newGroup.Id] = newGroup;
        _existingGroupsByName[newGroup.Name] = newGroup;

        // The key is built from the same asset values that filled the new group, so it equals the
        // key the constructor would derive from the group itself.
        var key = CreateGroupKey(asset);
        if (!_existingGroupsByKey.TryGetValue(key, out var groups))
        {
            groups = new List<FixedAssetsGroup>();
            _existingGroupsByKey[key] = groups;
        }

        groups.Add(newGroup);

        return newGroup;
    }

    /// <summary>
    /// A null or empty account number yields null. An account number missing from the lookup also
    /// yields null, which looks the same as giving no account.
    /// </summary>
    private int? GetAccountId(string? accountNumber) =>
        string.IsNullOrEmpty(accountNumber)
            ? null
            : _accountNumberLookup.GetValueOrDefault(accountNumber)?.Id;

    /// <summary>
    /// Failing the required-parameter check ends resolution with an error. Reuse by parameters
    /// happens only for rows without a group name, and only with negative-id groups created during
    /// this import. Stored groups with the same parameters are never picked here.
    /// </summary>
    private OneOf<FixedAssetsGroup, ValidationError, NoMatch> MatchGroupByParameters(FixedAssetImportItem asset)
    {
        if (!HasRequiredDepreciationParameters(asset))
        {
            return new ValidationError
            {
                ErrorCodeEnum = FixedAssetsImportErrorCode.GroupRequiredParametersNotSpecified,
                Message = "Required depreciation parameters must be specified",
            };
        }

        if (string.IsNullOrEmpty(asset.AssetGroupName))
        {
            var key = CreateGroupKey(asset);
            if (_existingGroupsByKey.TryGetValue(key, out var groupsWithSameParameters)
                && groupsWithSameParameters.Count > 0)
            {
                // If several created groups share the key, the first one added wins.
                var mockGroup = groupsWithSameParameters.Find(x => x.Id < 0);
                if (mockGroup is not null)
                {
                    return mockGroup;
                }
            }
        }

        return new NoMatch();
    }

    private OneOf<FixedAssetsGroup, ValidationError, NoMatch> MatchGroupByName(
        FixedAssetImportItem asset)
    {
        // Trimming makes " Vehicles " find "Vehicles". If the name exists but its parameters
        // differ, the result is NoMatch. A new group is then created, with a numbered name in
        // place of the taken one.
        var name = asset.AssetGroupName?.Trim();
        if (string.IsNullOrWhiteSpace(name))
        {
            return new NoMatch();
        }

        if (_existingGroupsByName.TryGetValue(name, out var existingGroup)
            && HasSameAssetGroupParameters(asset, existingGroup))
        {
            return existingGroup;
        }

        return new NoMatch();
    }

    private OneOf<FixedAssetsGroup, ValidationError, NoMatch> MatchGroupById(FixedAssetImportItem asset)
    {
        // A given but unknown id, or an id whose group conflicts with the row, is an error with no
        // fallback to the other strategies.
        if (!asset.AssetGroupId.HasValue)
        {
            return new NoMatch();
        }

        if (!_existingGroupsById.TryGetValue(asset.AssetGroupId.Value, out var existingGroupWithMatchingId))
        {
            return new ValidationError
            {
                ErrorCodeEnum = FixedAssetsImportErrorCode.AssetGroupNotFound,
                Message = "Invalid asset group ID",
                Field = nameof(asset.AssetGroupId)
            };
        }

        if (HasSameAssetGroupParameters(asset, existingGroupWithMatchingId))
        {
            return existingGroupWithMatchingId;
        }

        return new ValidationError
        {
            ErrorCodeEnum = FixedAssetsImportErrorCode.AssetGroupConflict,
            Message = "Asset group parameters do not match the existing group with the specified ID",
            Field = nameof(asset.AssetGroupId)
        };
    }

    /// <summary>
    /// Only the values the asset supplies are compared; null or empty fields act as wildcards. For
    /// example, an asset giving only UsefulLifeMonths 60 matches any candidate with 60 months. An
    /// account number absent from the lookup gives null, so it mismatches a candidate that has that
    /// account set.
    /// </summary>
    private bool HasSameAssetGroupParameters(FixedAssetImportItem asset, FixedAssetsGroup candidate)
    {
        if ((asset.UsefulLifeMonths.HasValue && asset.UsefulLifeMonths != candidate.UsefulLifeMonths) ||
            (asset.DepreciationMethod.HasValue
                && asset.DepreciationMethod != candidate.DepreciationMethod)
            || (asset.DepreciationPercentage.HasValue
                && asset.DepreciationPercentage != candidate.DepreciationPercentage)
            || ((!string.IsNullOrEmpty(asset.AssetAccountNumber)
                 && GetAccountId(asset.AssetAccountNumber)
                 != candidate.AssetAccountId))
            || ((!string.IsNullOrEmpty(asset.AccumulatedDepreciationAccountNumber)
                 && GetAccountId(asset.AccumulatedDepreciationAccountNumber)
                 != candidate.AccumulatedDepreciationAccountId))
            || ((!string.IsNullOrEmpty(asset.DepreciationExpenseAccountNumber)
                 && GetAccountId(asset.DepreciationExpenseAccountNumber)
                 != candidate.DepreciationExpenseAccountId))
            || ((!string.IsNullOrEmpty(asset.RevaluationAccountNumber)
                 && GetAccountId(asset.RevaluationAccountNumber)
                 != candidate.RevaluationAccountId))
            || ((!string.IsNullOrEmpty(asset.DisposalAccountNumber)
                 && GetAccountId(asset.DisposalAccountNumber)
                 != candidate.DisposalAccountId)))
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Created ids count down below zero and below every existing key. With no groups the result is
    /// -1. Keys {5, 12} give Math.Min(0, 5) - 1 = -1, and keys {5, -1} give -2. The clamp to 0
    /// keeps positive stored ids from producing a positive id.
    /// </summary>
    private int GetNewMockGroupId()
    {
        if (_existingGroupsById.Count == 0)
        {
            return -1;
        }

        var currentMinValue = Math.Min(0, _existingGroupsById.Keys.Min());

        return currentMinValue - 1;
    }

    /// <summary>
    /// Tries the base name first, then "base 1" through "base 999". For example, if "Machines" and
    /// "Machines 1" are both taken, the result is "Machines 2". A missing name falls back to a
    /// default, and the method throws once all 1000 names are used.
    /// </summary>
    private string FindNextAvailableGroupName(string? assetGroupName)
    {
        var baseName = assetGroupName;
        if (string.IsNullOrEmpty(baseName))
        {
            baseName = "Imported asset group";
        }

        if (!_existingGroupsByName.ContainsKey(baseName))
        {
            return baseName;
        }

        for (var i = 1; i < 1000; i++)
        {
            var candidateName = $"{baseName} {i}";
            if (!_existingGroupsByName.ContainsKey(candidateName))
            {
                return candidateName;
            }
        }

        throw new InvalidOperationException("Could not find available name for asset group");
    }

    /// <summary>
    /// A depreciation method is always required. Percentage and useful life are required only when
    /// FixedAssetsGroupLogic says the method needs them.
    /// </summary>
    private static bool HasRequiredDepreciationParameters(FixedAssetImportItem asset)
    {
        if (asset.DepreciationMethod is not { } method)
        {
            return false;
        }

        if (FixedAssetsGroupLogic.RequiresDepreciationPercentage(method))
        {
            if (asset.DepreciationPercentage == null)
            {
                return false;
            }
        }

        if (FixedAssetsGroupLogic.RequiresUsefulLife(method))
        {
            if (asset.UsefulLifeMonths == null)
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// The caller must ensure DepreciationMethod is set, because the null-forgiving Value throws
    /// otherwise. Account fields are stored as resolved ids so they compare directly with stored
    /// groups' ids.
    /// </summary>
    private GroupParameterKey CreateGroupKey(FixedAssetImportItem asset)
    {
        return new GroupParameterKey(
            asset.DepreciationMethod!.Value,
            asset.DepreciationPercentage,
            asset.UsefulLifeMonths,
            GetAccountId(asset.AssetAccountNumber),
            GetAccountId(asset.AccumulatedDepreciationAccountNumber),
            GetAccountId(asset.DepreciationExpenseAccountNumber),
            GetAccountId(asset.RevaluationAccountNumber),
            GetAccountId(asset.DisposalAccountNumber)
        );
    }

    /// <summary>
    /// Mirrors the asset overload field for field, so an existing group and a row with the same
    /// parameters produce equal keys.
    /// </summary>
    private static GroupParameterKey CreateGroupKey(FixedAssetsGroup group)
    {
        return new GroupParameterKey(
            group.DepreciationMethod,
            group.DepreciationPercentage,
            group.UsefulLifeMonths,
            group.AssetAccountId,
            group.AccumulatedDepreciationAccountId,
            group.DepreciationExpenseAccountId,
            group.RevaluationAccountId,
            group.DisposalAccountId
        );
    }

    /// <summary>
    /// Tells ResolveAssetGroup to fall through to the next resolver, as opposed to a validation
    /// error, which stops the search.
    /// </summary>
    public record NoMatch;

    /// <summary>
    /// A record struct compares all eight fields by value, null equal to null, which makes it
    /// usable as a dictionary key.
    /// </summary>
    private readonly record struct GroupParameterKey(
        DepreciationMethod Method,
        decimal? Percentage,
        int? LifetimeMonths,
        int? AssetAccountId,
        int? AccumulatedDepreciationAccountId,
        int? DepreciationExpenseAccountId,
        int? RevaluationAccountId,
        int? DisposalAccountId);
}
