/*
 * Sorts costing code validation failure types into setup failures and usage failures, and defines
 * the option and result records for the two kinds of validation. A setup failure names the faulty
 * code and, optionally, its parent. A usage failure names the job, task or purchase order that
 * references a code. Factory methods build usage failures from job, task or purchase order
 * validation rows and choose the most specific id as the reference.
 */
using WorkBook.Settings.DataAccess.CostingCodes.DTO;

namespace WorkBook.Settings.Logic.CostingCodes;

public static class CostingCodeValidationFailureTypeExtensions
{
    /// <summary>
    /// Setup failures are the listed types, which cover the code's own access, expense entries,
    /// parent, level and task-usage configuration. Any enum value not listed falls through to
    /// false.
    /// </summary>
    public static bool IsSetupFailure(this CostingCodeValidationFailureType type)
        => type switch
        {
            CostingCodeValidationFailureType.CodeIsNotSubsetOfParentClientAccess or
                CostingCodeValidationFailureType.CodeIsNotSubsetOfParentCompanyAccess or
                CostingCodeValidationFailureType.CodeHasNoExpenseEntries or
                CostingCodeValidationFailureType.CodeHasNoCompanyAccess or
                CostingCodeValidationFailureType.CodeHasNoClientAccess or
                CostingCodeValidationFailureType.CodeIsLevel2WithNoParent or
                CostingCodeValidationFailureType.CodeHasInvalidParent or
                CostingCodeValidationFailureType.CodeIsActiveButHasInactiveParent or
                CostingCodeValidationFailureType.CodeHasLevel2AsParent or
                CostingCodeValidationFailureType.CodeIsLevel1WithParent or
                CostingCodeValidationFailureType.CodeIsLevel1ButUsageOnTaskNotSet or
                CostingCodeValidationFailureType.CodeIsLevel2WithTaskUsageSet or
                CostingCodeValidationFailureType.CodeIsAnInvalidLevel => true,
            _ => false
        };

    /// <summary>
    /// Defined as the complement of IsSetupFailure, so every failure type is exactly one of setup
    /// or usage, including any type not named in the switch.
    /// </summary>
    public static bool IsUsageFailure(this CostingCodeValidationFailureType type)
        => !type.IsSetupFailure();
}

public record CostingCodeSetupValidationOptions
{
    public bool SkipInactive { get; init; } = true;
}

public record CostingCodeSetupValidationResult(IReadOnlyCollection<CostingCodeSetupFailure> Failures);

public record CostingCodeSetupFailure(
    CostingCodeValidationFailureType Type,
    int CostingCodeId,
    int? ParentCostingCodeId = null);

/// <summary>
/// Adds company and client filter collections to the three per-check flags. Both are required, so
/// an initializer that omits either fails to compile.
/// </summary>
public record CostingCodeUsageBulkValidationOptions : CostingCodeUsageValidationOptions
{
    public required IReadOnlyCollection<int> CompanyFilter { get; init; }

    public required IReadOnlyCollection<int> ClientFilter { get; init; }
}

public record CostingCodeUsageValidationOptions
{
    public required bool ValidateCompanyAccess { get; init; }

    public required bool ValidateClientAccess { get; init; }

    public required bool ValidateExpenseEntry { get; init; }
}

public record CostingCodeUsageValidationResult(IReadOnlyCollection<CostingCodeUsageFailure> Failures);

public record CostingCodeUsageFailure
{
    public required CostingCodeValidationFailureType Type { get; init; }

    /// <summary>
    /// Nullable because each factory passes the source row's costing code id through unchanged.
    /// </summary>
    public required int? CostingCodeId { get; init; }

    /// <summary>
    /// Holds the purchase order id, task id or job id, whichever is most specific. Read TaskId and
    /// PurchaseOrderId to tell which kind of id it is.
    /// </summary>
    public required int ReferenceId { get; init; }

    public required int JobId { get; init; }

    public required int? TaskId { get; init; }

    public required int? PurchaseOrderId { get; init; }

    /// <summary>
    /// For example, a purchase order row with PurchaseOrderId 42, TaskId 7 and JobId 3 gives
    /// ReferenceId 42. A task row with TaskId 7 gives 7. A job row gives 3.
    /// </summary>
    private static CostingCodeUsageFailure Create(
        int? costingCodeId,
        int jobId,
        int? taskId,
        int? purchaseOrderId,
        CostingCodeValidationFailureType failureType)
        => new()
        {
            Type = failureType,
            CostingCodeId = costingCodeId,
            ReferenceId = purchaseOrderId ?? taskId ?? jobId,
            JobId = jobId,
            TaskId = taskId,
            PurchaseOrderId = purchaseOrderId,
        };

    public static CostingCodeUsageFailure Create(
        JobForCostingCodeValidation jobValidation,
        CostingCodeValidationFailureType failureType)
        => Create(jobValidation.JobCostingCodeId, jobValidation.JobId, null, null, failureType);

    public static CostingCodeUsageFailure Create(
        TaskForCostingCodeValidation taskValidation,
        CostingCodeValidationFailureType failureType)
        => Create(taskValidation.TaskCostingCodeId, taskValidation.JobId, taskValidation.TaskId, null, failureType);

    /// <summary>
    /// Passes the row's TaskId as well, so a purchase order linked to a task keeps both ids on the
    /// failure.
    /// </summary>
    public static CostingCodeUsageFailure Create(
        PurchaseOrderForCostingCodeValidation poValidation,
        CostingCodeValidationFailureType failureType)
        => Create(poValidation.PurchaseOrderCostingCodeId, poValidation.JobId, poValidation.TaskId, poValidation.PurchaseOrderId, failureType);
}
