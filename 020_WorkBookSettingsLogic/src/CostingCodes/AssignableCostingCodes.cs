/*
 * Holds the costing-code choices offered for assignment: unused, read-only and required flags,
 * plus options that each extend the shared costing code with a validity flag.
 */
namespace WorkBook.Settings.Logic.CostingCodes;

public record AssignableCostingCodes
{
    public bool DoNotUse { get; init; } = false;
    public required bool IsReadOnly { get; init; } = false;
    public required bool IsRequired { get; init; } = false;
    public required IReadOnlyCollection<AssignableCostingCode> Options { get; init; }
}

public class AssignableCostingCode : WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes.CostingCode
{
    public bool IsValid { get; init; }
}
