/*
 * Defines a three-way union of reference types and a mutable record of one imported asset's
 * outcome: its source item, the created asset, the resolved group, validation errors, operations
 * and transactions.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Import;

/// <summary>
/// Keeps three nullable slots. Switch and Match test them in order, so if several are set the first
/// non-null slot wins. A default instance, or one built from null, has no set slot and throws
/// InvalidOperationException.
/// </summary>
public readonly record struct OneOf<T1, T2, T3> where T1 : class where T2 : class where T3 : class
{
    private readonly T1? _value1;
    private readonly T2? _value2;
    private readonly T3? _value3;

    public OneOf(T1? value1 = null, T2? value2 = null, T3? value3 = null)
    {
        _value1 = value1;
        _value2 = value2;
        _value3 = value3;
    }

    public static implicit operator OneOf<T1, T2, T3>(T1 value) => new(value1: value);
    public static implicit operator OneOf<T1, T2, T3>(T2 value) => new(value2: value);
    public static implicit operator OneOf<T1, T2, T3>(T3 value) => new(value3: value);

    public void Switch(Action<T1> onValue1, Action<T2> onValue2, Action<T3> onValue3)
    {
        if (_value1 is not null) onValue1(_value1);
        else if (_value2 is not null) onValue2(_value2);
        else if (_value3 is not null) onValue3(_value3);
        else throw new InvalidOperationException("Invalid state");
    }

    public T Match<T>(Func<T1, T> onValue1, Func<T2, T> onValue2, Func<T3, T> onValue3)
    {
        if (_value1 is not null) return onValue1(_value1);
        if (_value2 is not null) return onValue2(_value2);
        if (_value3 is not null) return onValue3(_value3);
        throw new InvalidOperationException("Invalid state");
    }
}

public sealed class ProcessedAsset
{
    public FixedAssetImportItem ImportItem { get; set; }
    public FixedAsset CreatedItem { get; set; }
    public List<ValidationError> Errors { get; set; } = new();
    public List<FixedAssetImportOperation> Operations = new();
    public List<FixedAssetImportTransaction> Transactions { get; set; } = new();
    public FixedAssetsGroup ResolvedGroup { get; set; }
    /// <summary>
    /// Computed from Errors on every read, so an asset counts as valid until an error is added.
    /// </summary>
    public bool IsValid => Errors.Count == 0;
    public bool NewGroupCreated { get; set; }
}
