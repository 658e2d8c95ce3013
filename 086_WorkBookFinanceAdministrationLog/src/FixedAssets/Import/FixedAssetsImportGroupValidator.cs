/*
 * Checks an imported fixed asset's resolved group for missing account links. It only checks when
 * the asset has, or can derive, an initial value. Each of the five group account IDs that is null
 * adds a MissingAccountInGroup error to the asset's own error list, so problems pile up instead of
 * stopping the import. The error is tied to the group column for an existing group, or to the
 * item's matching account-number column otherwise.
 */
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Import;

internal sealed class FixedAssetsImportGroupValidator
{
    private readonly IMessageProvider _messageProvider;
    public FixedAssetsImportGroupValidator(IMessageProvider messageProvider)
    {
        _messageProvider = messageProvider;
    }

    /// <summary>
    /// Adds entries to importedAsset.Errors and never throws for a failed check, so callers must
    /// inspect Errors afterwards; it runs one check at present.
    /// </summary>
    public void ValidateGroup(ProcessedAsset importedAsset)
    {
        ValidateGroupAccountsWhenInitialValueSpecified(importedAsset);
    }

    private void ValidateGroupAccountsWhenInitialValueSpecified(ProcessedAsset importedAsset)
    {
        // DetermineInitialValue returns null unless InitialValue is given or both CurrentBookValue
        // and AccumulatedDepreciation are, so assets with no value to post skip the account check.
        if (!importedAsset.ImportItem.DetermineInitialValue().HasValue)
        {
            return;
        }

        // The local named initialValue holds the resolved group; with no resolved group there are
        // no accounts to inspect.
        var initialValue = importedAsset.ResolvedGroup;
        if (initialValue == null)
        {
            return;
        }

        // Lazy defers translation, so a group with no missing accounts calls the message provider
        // zero times, and each text is translated at most once however many errors reuse it.
        var groupIsSpecified = new Lazy<string>(() => Translate(new TranslatableMessage(MessageEnum.TheFollowingGroupWasNotSpecified, Array.Empty<string>())));
        var groupMisses = new Lazy<string>(() => Translate(new TranslatableMessage(MessageEnum.TheFollowingAccountsAreMissingOnTheGroup, Array.Empty<string>())));

        // The five checks are independent: a group lacking, say, three accounts yields three
        // separate errors with the same code.
        if (initialValue.AssetAccountId == null)
        {
            // Id > 0 marks a group that already exists, so the error points at AssetGroupId;
            // otherwise the group came from the item's own columns and the error points at that
            // account-number field.
            importedAsset.Errors.Add(
                new ValidationError
                {
                    Field = initialValue.Id > 0 ? nameof(FixedAssetImportItem.AssetGroupId) : nameof(FixedAssetImportItem.AssetAccountNumber),
                    ErrorCodeEnum = FixedAssetsImportErrorCode.MissingAccountInGroup,
                    Message = initialValue.Id > 0 ? groupMisses.Value : groupIsSpecified.Value,
                });
        }

        if (initialValue.AccumulatedDepreciationAccountId == null)
        {
            importedAsset.Errors.Add(
                new ValidationError
                {
                    Field = initialValue.Id > 0 ? nameof(FixedAssetImportItem.AssetGroupId) : nameof(FixedAssetImportItem.AccumulatedDepreciationAccountNumber),
                    ErrorCodeEnum = FixedAssetsImportErrorCode.MissingAccountInGroup,
                    Message = initialValue.Id > 0 ? groupMisses.Value : groupIsSpecified.Value,
                });
        }

        if (initialValue.DepreciationExpenseAccountId == null)
        {
            importedAsset.Errors.Add(
                new ValidationError
                {
                    Field = initialValue.Id > 0 ? nameof(FixedAssetImportItem.AssetGroupId) : nameof(FixedAssetImportItem.DepreciationExpenseAccountNumber),
                    ErrorCodeEnum = FixedAssetsImportErrorCode.MissingAccountInGroup,
                    Message = initialValue.Id > 0 ? groupMisses.Value : groupIsSpecified.Value,
                });
        }

        if (initialValue.DisposalAccountId == null)
        {
            importedAsset.Errors.Add(
                new ValidationError
                {
                    Field = initialValue.Id > 0 ? nameof(FixedAssetImportItem.AssetGroupId) : nameof(FixedAssetImportItem.DisposalAccountNumber),
                    ErrorCodeEnum = FixedAssetsImportErrorCode.MissingAccountInGroup,
                    Message = initialValue.Id > 0 ? groupMisses.Value : groupIsSpecified.Value,
                });
        }

        if (initialValue.RevaluationAccountId == null)
        {
            importedAsset.Errors.Add(
                new ValidationError
                {
                    Field = initialValue.Id > 0 ? nameof(FixedAssetImportItem.AssetGroupId) : nameof(FixedAssetImportItem.RevaluationAccountNumber),
                    ErrorCodeEnum = FixedAssetsImportErrorCode.MissingAccountInGroup,
                    Message = initialValue.Id > 0 ? groupMisses.Value : groupIsSpecified.Value,
                });
        }
    }

    /// <summary>
    /// Casts the provider's result to WorkBookMessage to read its Message text; a result of another
    /// type would throw InvalidCastException here.
    /// </summary>
    private string Translate(TranslatableMessage message)
    {
        return ((WorkBookMessage)_messageProvider.Translate(message)).Message;
    }
}
