/*
 * Task data for costing code checks. It pairs the task's nullable costing code with its job's
 * nullable code and adds the company and client ids.
 */
namespace WorkBook.Settings.DataAccess.CostingCodes.DTO;

public record TaskForCostingCodeValidation
{
    public required int TaskId { get; init; }
    public required int? TaskCostingCodeId { get; init; }
    public required int JobId { get; init; }
    public required int? JobCostingCodeId { get; init; }
    public required int CompanyId { get; init; }
    public required int ClientId { get; init; }
}
