/*
 * Keeps the ordered list of operations recorded on one fixed asset and derives its state from that
 * list on every read. The derived state covers book value, cost, depreciation settings, which
 * capitalizations are still active, and the next allowed depreciation month and date. Nothing is
 * cached: each getter re-scans the list, so it reflects the latest append. Add runs a chain of
 * rule checks against the current history before appending, then checks the derived values again,
 * while AddExisting appends with no checks. Instances come only from From, which wraps the given
 * list, or from Empty, and the allowed date range for the next operation comes from the same
 * getters the checks use.
 */
using WorkBook.Shared.ServiceModel.Static.Date;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Depreciation;

public class FixedAssetHistory
{
    /// <summary>
    /// Kept in insertion order. Several getters (LastOrDefault, list[^1], the undo count) depend on
    /// that order rather than on OperationDate.
    /// </summary>
    private readonly List<FixedAssetOperation> _operations;

    private FixedAssetHistory(List<FixedAssetOperation> operations)
    {
        // The caller's list is stored as is, so Add and AddExisting append to the same list
        // instance that was passed to From.
        _operations = operations;
    }

    // Public getter til FixedAssetOperations
    public IReadOnlyList<FixedAssetOperation> Operations => _operations;
    
    // Tilføj operation (med validering)
    public void Add(FixedAssetOperation operation)
    {
        ValidateOperation(operation);

        _operations.Add(operation);
        // Runs after the append because the value getters read _operations, so the new amount is
        // part of the check. If it throws, the list already holds the operation.
        ValidateAssetValues();
    }

    public void AddExisting(FixedAssetOperation operation)
    {
        // Skips every check and only appends, so a history built this way can hold sequences that
        // Add would reject.
        _operations.Add(operation);
    }

    // === Validering ===
    private void ValidateOperation(FixedAssetOperation operation)
    {
        // The checks run in this order and stop at the first failure. The range check calls
        // GetPossibleDateRangeForNextOperation, so a depreciation on an asset with no next
        // depreciation date fails there with AssetNotCapitalizedException before
        // ValidateRequiresCapitalization is reached.
        ValidateNotAfterDisposal();
        ValidateCreation(operation);
        ValidateOperationDate(operation);
        ValidateOperationDateInRange(operation);
        ValidateCreationAmount(operation);
        ValidateRequiresCapitalization(operation);
        ValidateAmount(operation);
        ValidateUndoCapitalization(operation);
        ValidateDepreciationMonth(operation);
        ValidateDepreciation(operation);
        ValidateDepreciationStart(operation);
    }

    private void ValidateAssetValues()
    {
        // All three are recomputed from the list, including the operation just added. For example,
        // a capitalization of 1000 and depreciations totalling 1200 give a book value of -200 and
        // fail here.
        if (InitialBookValue < 0)
            throw new ServiceStack.FluentValidation.ValidationException("Initial book value cannot be negative");

        if (AssetCost < 0)
            throw new ServiceStack.FluentValidation.ValidationException("Asset cost cannot be negative");

        if (CurrentBookValue < 0)
            throw new ServiceStack.FluentValidation.ValidationException("Book value cannot be negative");
    }

    private static void ValidateDepreciationStart(FixedAssetOperation operation)
    {
        // A capitalization must name its first depreciation date, and that date must be a month
        // end on or after the capitalization. Every other type must leave it empty.
        if (IsOperationType(operation, FixedAssetOperationType.Capitalization))
        {
            if (!operation.FirstDepreciationDate.HasValue)
                throw new ServiceStack.FluentValidation.ValidationException($"FirstDepreciationDate is required for capitalization operations");

            if (!operation.FirstDepreciationDate.Value.IsLastDayOfMonth())
                throw new ServiceStack.FluentValidation.ValidationException($"Depreciation must be performed in the last day of the month");

            if (operation.FirstDepreciationDate < operation.OperationDate)
                throw new ServiceStack.FluentValidation.ValidationException($"Depreciation cannot be performed before the capitalization");
        }
        else
        {
            if (operation.FirstDepreciationDate.HasValue)
                throw new ServiceStack.FluentValidation.ValidationException($"FirstDepreciationDate start can only be set for capitalization operations");
        }
    }

    private static void ValidateDepreciationMonth(FixedAssetOperation operation)
    {
        if (operation.DepreciationMonth.HasValue && !IsOperationType(operation, FixedAssetOperationType.Depreciation))
            throw new ServiceStack.FluentValidation.ValidationException("Depreciation month can only be set for depreciation operations");
    }

    private static void ValidateOperationDate(FixedAssetOperation operation)
    {
        // default(DateTime) is treated as unset.
        if (operation.OperationDate == default)
            throw new ServiceStack.FluentValidation.ValidationException("Operation date is required.");

        if (operation.OperationType == FixedAssetOperationType.Depreciation)
            ValidateDepreciationDate(operation.OperationDate);
    }

    private static void ValidateDepreciationDate(DateTime date)
    {
        if (!date.IsLastDayOfMonth())
            throw new ServiceStack.FluentValidation.ValidationException("Depreciation must be performed in the last day of the month");
    }

    private void ValidateOperationDateInRange(FixedAssetOperation operation)
    {
        // For depreciation the range is a single day, so the date must equal NextDepreciationDate
        // exactly.
        var range = GetPossibleDateRangeForNextOperation(operation.OperationType);
        if ((operation.OperationDate < range.min || operation.OperationDate > range.max))
            throw new ServiceStack.FluentValidation.ValidationException($"Operation date is out of the allowed range");
    }

    private static void ValidateCreationAmount(FixedAssetOperation operation)
    {
        if (IsOperationType(operation, FixedAssetOperationType.Creation))
        {
            if (operation.Amount != null)
                throw new ServiceStack.FluentValidation.ValidationException("Amount cannot be set for creation operations");
        }
    }

    private void ValidateCreation(FixedAssetOperation operation)
    {
        // An empty history accepts only Creation, and once anything exists Creation is refused.
        // So, through Add, Creation is always first and appears once.
        if (_operations.Count == 0 && !IsOperationType(operation, FixedAssetOperationType.Creation))
            throw new ServiceStack.FluentValidation.ValidationException("First operation must be Creation");
        if (_operations.Count > 0 && IsOperationType(operation, FixedAssetOperationType.Creation))
            throw new ServiceStack.FluentValidation.ValidationException("Only one Creation operation is allowed");
    }

    private void ValidateRequiresCapitalization(FixedAssetOperation operation)
    {
        // Revaluering and depreciation only need a Capitalization entry to exist, even one later
        // undone, because this looks at raw entries rather than the active capitalizations.
        if (!IsOperationType(operation, FixedAssetOperationType.Depreciation, FixedAssetOperationType.Revaluering))
            return;

        if (!_operations.Any(o => IsOperationType(o, FixedAssetOperationType.Capitalization)))
            throw new ServiceStack.FluentValidation.ValidationException("Capitalization is required before this operation");
    }

    private void ValidateNotAfterDisposal()
    {
        // Any disposal in the list blocks every further operation, whatever its date.
        if (_operations.Any(o => IsOperationType(o, FixedAssetOperationType.Disposal)))
            throw new ServiceStack.FluentValidation.ValidationException("Cannot add operation after disposal");
    }

    /// <summary>
    /// Amount!.Value throws InvalidOperationException when Amount is null, so these four types must
    /// carry an amount; revaluation and ChangeDepreciation amounts are not checked here.
    /// Capitalization and undo amounts may be negative; only zero is refused.
    /// </summary>
    private static void ValidateAmount(FixedAssetOperation operation)
    {
        if (IsOperationType(operation, FixedAssetOperationType.Depreciation))
        {
            if (operation.Amount!.Value < 0)
                throw new ServiceStack.FluentValidation.ValidationException("Amount must not be negative");
        }

        if (IsOperationType(operation, FixedAssetOperationType.Capitalization))
        {
            if (operation.Amount!.Value == 0)
                throw new ServiceStack.FluentValidation.ValidationException("Amount must not be zero");
        }

        if (IsOperationType(operation, FixedAssetOperationType.UndoCapitalization))
        {
            if (operation.Amount!.Value == 0)
                throw new ServiceStack.FluentValidation.ValidationException("Amount must not be zero");
        }

        if (IsOperationType(operation, FixedAssetOperationType.Disposal))
        {
            if (operation.Amount!.Value < 0)
                throw new ServiceStack.FluentValidation.ValidationException("Amount must be not be negative");
        }
    }

    private void ValidateUndoCapitalization(FixedAssetOperation operation)
    {
        if (!IsOperationType(operation, FixedAssetOperationType.UndoCapitalization))
            return;

        var capitalizationCount = 0;

        // Counts in list order with the new operation last, and the count must never drop below
        // zero. For example, Capitalization, UndoCapitalization, UndoCapitalization gives 1, 0, -1
        // and throws at the third. RelatedOperationId is not consulted.
        foreach (var x in _operations.Union(new[] { operation }))
        {
            if (IsOperationType(x, FixedAssetOperationType.Capitalization))
            {
                capitalizationCount++;
            }
            else if (IsOperationType(x, FixedAssetOperationType.UndoCapitalization))
            {
                capitalizationCount--;
            }

            if (capitalizationCount < 0)
                throw new ServiceStack.FluentValidation.ValidationException("Cannot undo capitalization without a prior capitalization");
        }
    }

    private void ValidateDepreciation(FixedAssetOperation operation)
    {
        if (!IsOperationType(operation, FixedAssetOperationType.Depreciation))
            return;

        // A depreciation must carry DepreciationMethod and DepreciationMonth, since .Value throws
        // on null. The method must match the one from the latest Creation or ChangeDepreciation.
        if (DepreciationMethod != operation.DepreciationMethod!.Value)
            throw new ServiceStack.FluentValidation.ValidationException("Depreciation method mismatch");

        if (UsefulLifeMonths != null && operation.DepreciationMonth!.Value > UsefulLifeMonths.Value)
            throw new ServiceStack.FluentValidation.ValidationException("Depreciation month exceeds useful life");

        // A null or zero LastDepreciationPeriod makes this comparison false, so the first
        // depreciation skips the sequence check and is bounded only by useful life. After month 5,
        // the next must be 6.
        if (LastDepreciationPeriod > 0 && operation.DepreciationMonth!.Value != LastDepreciationPeriod + 1)
            throw new ServiceStack.FluentValidation.ValidationException("Depreciation month is not the next in sequence");
    }

    // === Helper til typekontrol ===
    private static bool IsOperationType(FixedAssetOperation operation, params FixedAssetOperationType[] types)
    {
        return types.Contains(operation.OperationType);
    }

    // === Getters ===
    public int? LastDepreciationPeriod => _operations
        .Where(o => o.OperationType == FixedAssetOperationType.Depreciation)
        .Select(o => o.DepreciationMonth)
        .Max();

    /// <summary>
    /// The latest Creation or ChangeDepreciation in list order sets the lifetime, the percentage
    /// and the method; the three getters share that lookup.
    /// </summary>
    public int? UsefulLifeMonths => _operations
        .LastOrDefault(o => o.OperationType == FixedAssetOperationType.Creation || o.OperationType == FixedAssetOperationType.ChangeDepreciation)?.AssetLifetime;

    public decimal? DepreciationPercentage => _operations
        .LastOrDefault(o => o.OperationType == FixedAssetOperationType.Creation || o.OperationType == FixedAssetOperationType.ChangeDepreciation)?.DepreciationPercentage;

    /// <summary>
    /// Falls back to the enum's default value when there is no Creation or ChangeDepreciation.
    /// </summary>
    public DepreciationMethod DepreciationMethod => 
        _operations.LastOrDefault(o => o.OperationType == FixedAssetOperationType.Creation ||o.OperationType == FixedAssetOperationType.ChangeDepreciation)?.DepreciationMethod ?? default;

    /// <summary>
    /// Capitalization and undo amounts are summed with the signs they were stored with; undo
    /// entries are not negated here.
    /// </summary>
    public decimal InitialBookValue => _operations
        .Where(o => o.OperationType == FixedAssetOperationType.Capitalization || o.OperationType == FixedAssetOperationType.UndoCapitalization)
        .Sum(o => o.Amount!.Value);

    public decimal AccumulatedDepreciation => _operations
        .Where(o => o.OperationType == FixedAssetOperationType.Depreciation)
        .Sum(o => o.Amount!.Value);

    public decimal AccumulatedRevaluation => _operations
        .Where(o => o.OperationType == FixedAssetOperationType.Revaluering)
        .Sum(o => o.Amount!.Value);

    public decimal DisposalAmount => _operations
        .Where(o => o.OperationType == FixedAssetOperationType.Disposal)
        .Sum(o => o.Amount!.Value);

    public int? NextDepreciationPeriod
    {
        get
        {
            // With no depreciation yet, the next period is 1. With a useful life of 60 and a last
            // period of 60, it gives 61, which is past the life, so null. A book value of zero
            // also ends the schedule.
            var next = (LastDepreciationPeriod ?? 0) + 1;
            if (UsefulLifeMonths.HasValue && next > UsefulLifeMonths.Value)
                return null;

            if (CurrentBookValue == 0)
                return null;

            return next;
        }
    }                     
    /// <summary>
    /// Null until both a lifetime and a depreciation exist. For example, a life of 60 and a last
    /// period of 58 give 2; a last period past the life is clamped to 0.
    /// </summary>
    public int? DepreciationsLeft => UsefulLifeMonths.HasValue && LastDepreciationPeriod.HasValue 
        ? Math.Max(UsefulLifeMonths.Value - LastDepreciationPeriod.Value, 0) : null;

    /// <summary>
    /// Uses active capitalizations, so an asset whose capitalizations were all undone by id reads
    /// as not capitalized.
    /// </summary>
    public bool IsCapitalized =>
        GetActiveCapitalizations().Count > 0;

    public bool IsDisposed =>
        _operations.Any(o => o.OperationType == FixedAssetOperationType.Disposal);

    public bool IsFullyDepreciated =>
        IsCapitalized && !IsDisposed && (
            (DepreciationsLeft == 0) ||
            CurrentBookValue == 0
        );

    /// <summary>
    /// Example: capitalized 1000, revalued +200, depreciated 300 and no disposal gives 900.
    /// </summary>
    public decimal CurrentBookValue =>
        InitialBookValue + AccumulatedRevaluation - AccumulatedDepreciation - DisposalAmount;

    // alt som er på asset
    public decimal AssetCost => InitialBookValue + AccumulatedRevaluation;

    /// <summary>
    /// Gives the latest OperationDate among active capitalizations, or null when none remain.
    /// </summary>
    public DateTime? LastCapitalizationDate => 
        GetActiveCapitalizations().Count > 0 ? GetActiveCapitalizations().Max(o => o.OperationDate) : null;

    private List<FixedAssetOperation> GetActiveCapitalizations()
    {
        // An undo without RelatedOperationId cancels nothing here, although
        // ValidateUndoCapitalization still counts it.
        var undoneIds = _operations
            .Where(o => o.OperationType == FixedAssetOperationType.UndoCapitalization && o.RelatedOperationId.HasValue)
            .Select(o => o.RelatedOperationId.Value)
            .ToHashSet();

        return _operations
            .Where(o => o.OperationType == FixedAssetOperationType.Capitalization && !undoneIds.Contains(o.Id))
            .ToList();
    }

    public DateTime? FirstDepreciationDate
    {
        get
        {
            var list = GetActiveCapitalizations();
            // Takes the last active capitalization in list order, not the one with the latest
            // OperationDate.
            if (list.Count > 0) 
                return list[^1].FirstDepreciationDate;
            
            return null;
        }
    }

    public DateTime? NextDepreciationDate
    {
        get
        {
            if (FirstDepreciationDate == null)
                return null;
            
            // AddMonths keeps the day number when it fits in the target month, so stepping from a
            // short month's end can land before the target month's end, and GetLastDayOfMonth
            // moves it there. For example, period 3 lands two months after the first depreciation
            // month.
            var nextDepreciationPeriod = NextDepreciationPeriod;
            if (nextDepreciationPeriod == null)
                return null;

            // Month end of the next period, counted from the first depreciation date
            return FirstDepreciationDate.Value.AddMonths(nextDepreciationPeriod.Value - 1).GetLastDayOfMonth();
        }
    }

    public (DateTime min, DateTime max) GetPossibleDateRangeForNextOperation(FixedAssetOperationType operationType)
    {
        // Depreciation gets exactly the next depreciation date. Disposal and capitalization may
        // take any date from the last counted operation onward. Every other type must also fall no
        // later than the next depreciation date when one exists.
        var next = NextDepreciationDate;

        if (operationType == FixedAssetOperationType.Depreciation)
        {
            if (next == null)
                throw new AssetNotCapitalizedException();

            return (next.Value, next.Value);
        }

        if (operationType is FixedAssetOperationType.Disposal or FixedAssetOperationType.Capitalization)
        {
            var lastOpDate = GetLastOperationDateForDateRange();
            return (lastOpDate ?? DateTime.MinValue, DateTime.MaxValue);
        }

        {
            // Reached by every other type, such as revaluation, ChangeDepreciation and
            // UndoCapitalization.
            var lastOpDate = GetLastOperationDateForDateRange();
            var min = lastOpDate ?? DateTime.MinValue;
            var max = next ?? DateTime.MaxValue;
            return (min, max);
        }
    }

    public DateTime? GetLastOperationDateForDateRange()
    {
        if (_operations.Count == 0)
            return null;

        // Uses the same undone-id rule as GetActiveCapitalizations, so undone capitalizations and
        // the undo entries themselves do not move the lower bound.
        var undoneIds = _operations
            .Where(o => o.OperationType == FixedAssetOperationType.UndoCapitalization && o.RelatedOperationId.HasValue)
            .Select(o => o.RelatedOperationId!.Value)
            .ToHashSet();

        var list = _operations
            .Where(x => IncludeInDateRangeCalculation(x) && !undoneIds.Contains(x.Id))
            .ToList();

        if (list.Count == 0)
            return null;

        return list.Max(x => x.OperationDate);
    }

    private static bool IncludeInDateRangeCalculation(FixedAssetOperation operation)
    {
        // Creation and UndoCapitalization never set the lower bound, and an unlisted operation
        // type throws SwitchExpressionException.
        return operation.OperationType switch
        {
            FixedAssetOperationType.Creation => false,
            FixedAssetOperationType.ChangeDepreciation => true,
            FixedAssetOperationType.Capitalization => true,
            FixedAssetOperationType.UndoCapitalization => false,
            FixedAssetOperationType.Revaluering => true,
            FixedAssetOperationType.Depreciation => true,
            FixedAssetOperationType.Disposal => true,
            _ => throw new System.Runtime.CompilerServices.SwitchExpressionException(operation.OperationType)
        };
    }

    // === Statisk opbygning fra operationer ===
    public static FixedAssetHistory From(List<FixedAssetOperation> operations) => new(operations);
    
    /// <summary>
    /// Starts a history whose first Add must be a Creation.
    /// </summary>
    public static FixedAssetHistory Empty() => new(new List<FixedAssetOperation>());
}
