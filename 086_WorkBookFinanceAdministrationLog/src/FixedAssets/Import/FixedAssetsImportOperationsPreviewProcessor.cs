/*
 * Builds the ordered list of operations that one imported asset will produce. Creation always
 * comes first. Capitalization is added when an initial value is present, and depreciation is added
 * only when there is also accumulated depreciation. The list is stored on
 * ProcessedAsset.Operations as the pipeline's operations step, and a depreciation without a period
 * adds a validation error.
 */
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Import;

internal class FixedAssetsImportOperationsPreviewProcessor
{
    private readonly IMessageProvider _messageProvider;

    public FixedAssetsImportOperationsPreviewProcessor(IMessageProvider messageProvider)
    {
        _messageProvider = messageProvider;
    }

    public void CreateOperationsPreview(ProcessedAsset current)
    {
        var operations = new List<FixedAssetImportOperation>();
        var creation = CreateCreation(current.ImportItem, current.ResolvedGroup);
        operations.Add(creation);

        var capitalization = CreateCapitalization(current.ImportItem, current.ResolvedGroup);
        
        // Depreciation is only considered for a capitalized asset. An item with accumulated
        // depreciation but no initial value yields just the creation operation, and no error is
        // raised.
        if (capitalization != null)
        {
            operations.Add(capitalization);

            var depreciation = CreateDepreciation(current.ImportItem, current.ResolvedGroup, current.Errors);
            if (depreciation != null)
                operations.Add(depreciation);
        }

        current.Operations = operations;
    }

    /// <summary>
    /// Both parameters are unused, and a creation operation carries no amount.
    /// </summary>
    private FixedAssetImportOperation CreateCreation(FixedAssetImportItem importItem, FixedAssetsGroup resolvedGroup)
    {
        return new FixedAssetImportOperation { OperationType = FixedAssetOperationType.Creation };
    }

    private FixedAssetImportOperation? CreateDepreciation(FixedAssetImportItem importItem,
        FixedAssetsGroup resolvedGroup, List<ValidationError> errors)
    {
        var depreciationAmount = FixedAssetsImportHelpers.DetermineAccumulatedDepreciation(importItem);
        // Without accumulated depreciation there is no depreciation operation, and this is not
        // treated as an error.
        if (depreciationAmount == null) return null;

        var depreciationMonth = FixedAssetsImportHelpers.DetermineDepreciationPeriod(importItem);
        // A missing period adds an error against DepreciationsCompleted. The operation is still
        // returned with a null month, and the pipeline then stops after this step.
        if (depreciationMonth == null)
        {
            errors.Add(new ValidationError
            {
                Field = nameof(FixedAssetImportItem.DepreciationsCompleted),
                ErrorCodeEnum = FixedAssetsImportErrorCode.MissingDepreciationTime,
                Message = Translate(new TranslatableMessage(MessageEnum.MissingDepreciationPeriodForDepreciations))
            });
        }

        return new FixedAssetImportOperation
        {
            OperationType = FixedAssetOperationType.Depreciation,
            Amount = depreciationAmount.Value,
            DepreciationMonth = depreciationMonth
        };
    }

    private FixedAssetImportOperation? CreateCapitalization(FixedAssetImportItem importItem,
        FixedAssetsGroup resolvedGroup)
    {
        var initialValue = FixedAssetsImportHelpers.DetermineInitialValue(importItem);
        if (initialValue == null) return null;

        return new FixedAssetImportOperation
        {
            OperationType = FixedAssetOperationType.Capitalization,
            Amount = initialValue.Value
        };
    }

    /// <summary>
    /// Only the translated text is kept; the rest of the provider's result is discarded.
    /// </summary>
    private string Translate(TranslatableMessage message)
    {
        return _messageProvider.Translate(message).Message;
    }
}
