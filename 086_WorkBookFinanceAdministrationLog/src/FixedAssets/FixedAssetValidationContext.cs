/*
 * Bundles what a fixed-asset validation needs: the stored asset (null when creating), the incoming
 * asset, a predicate that tells whether a named field changed, and a batch-creation flag. Two
 * factories build it. The update factory takes a changed-field collection from the caller, and the
 * creation factory computes one by diffing against a default asset.
 */
using System;
using System.Collections.Generic;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets;

internal class FixedAssetValidationContext
{
    private FixedAssetValidationContext()
    {
    }

    public FixedAsset? Original { get; private set; }
    public FixedAsset Current { get; private set; }
    public Predicate<string> FieldChanged { get; private set; }
    public bool IsBatchCreation { get; private set; }

    public static FixedAssetValidationContext Create(FixedAsset? original, FixedAsset current, ICollection<string> changedFields) => new()
    {
        Original = original,
        Current = current,
        FieldChanged = changedFields.Contains,
        IsBatchCreation = false
    };

    public static FixedAssetValidationContext Create(FixedAsset newItem, bool isBatchCreation)
    {
        // Diffing against a freshly constructed FixedAsset marks every field that differs from its
        // default as changed, so a new asset with, say, a non-null InitialValue reports
        // InitialValue as changed.
        var changedFields = ObjectDifferenceHelper.GetChangedFields(new FixedAsset(), newItem);

        return new FixedAssetValidationContext
        {
            Original = null,
            Current = newItem,
            FieldChanged = changedFields.Contains,
            IsBatchCreation = isBatchCreation
        };
    }
}
