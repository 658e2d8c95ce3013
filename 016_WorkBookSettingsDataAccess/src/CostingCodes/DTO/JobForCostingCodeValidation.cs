/*
 * Job data for checking a costing code: the job, company and client ids, plus the job's costing
 * code, which may be null.
 */
namespace WorkBook.Settings.DataAccess.CostingCodes.DTO;

public record JobForCostingCodeValidation
{
    public required int JobId { get; init; }
    public required int? JobCostingCodeId { get; init; }
    public required int CompanyId { get; init; }
    public required int ClientId { get; init; }
}
