/*
 * Flags asset rows whose asset group is about to be created from import data when any of that
 * group's five GL account ids is in the supplied exclusion set. ValidateNewGroupAccounts is the
 * entry point and passes each account id to ValidateAccount. ValidateAccount appends one
 * ValidationError per excluded account to the processed asset's Errors list, with a message
 * translated through the message provider.
 */
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Import;

internal sealed class FixedAssetsImportAccountExclusionValidator(
    IReadOnlyCollection<int> excludedAccountIds,
    IMessageProvider messageProvider)
{
    private readonly IReadOnlyCollection<int> _excludedAccountIds = excludedAccountIds;
    private readonly IMessageProvider _messageProvider = messageProvider;

    public void ValidateNewGroupAccounts(ProcessedAsset processedAsset)
    {
        var resolvedGroup = processedAsset.ResolvedGroup;
        // A negative Id marks a group that has not been persisted yet; a missing group or any Id
        // of zero or above returns early, so existing groups are not checked here.
        if (resolvedGroup == null || resolvedGroup.Id >= 0)
        {
            return;
        }

        // Each account is checked on its own, so a new group that uses two excluded accounts adds
        // two errors, each carrying its own field name.
        ValidateAccount(resolvedGroup.AssetAccountId, "AssetAccountNumber", processedAsset);
        ValidateAccount(resolvedGroup.DepreciationExpenseAccountId, "DepreciationExpenseAccountNumber", processedAsset);
        ValidateAccount(resolvedGroup.AccumulatedDepreciationAccountId, "AccumulatedDepreciationAccountNumber", processedAsset);
        ValidateAccount(resolvedGroup.RevaluationAccountId, "RevaluationAccountNumber", processedAsset);
        ValidateAccount(resolvedGroup.DisposalAccountId, "DisposalAccountNumber", processedAsset);
    }

    private void ValidateAccount(
        int? accountId,
        string fieldName,
        ProcessedAsset processedAsset)
    {
        // An account that is not set on the group cannot be excluded, so it adds no error.
        if (!accountId.HasValue)
        {
            return;
        }

        if (!_excludedAccountIds.Contains(accountId.Value))
        {
            return;
        }

        processedAsset.Errors.Add(
            new ValidationError
            {
                Field = fieldName,
                ErrorCodeEnum = FixedAssetsImportErrorCode.NewGroupUsesExcludedAccount,
                Message = Translate(new WorkBook.Shared.ServiceModel.Exceptions.TranslatableMessage(MessageEnum.FixedAssetsImportNewGroupUsesExcludedAccount))
            });
    }

    private string Translate(WorkBook.Shared.ServiceModel.Exceptions.TranslatableMessage message)
    {
        return _messageProvider.Translate(message).Message;
    }
}
