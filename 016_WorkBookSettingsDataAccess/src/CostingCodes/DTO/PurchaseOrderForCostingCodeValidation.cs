/*
 * Purchase order data for costing code checks, carrying the costing code ids of the order, its job
 * and its task. Each of these codes is nullable, and TaskId is nullable too.
 */
namespace WorkBook.Settings.DataAccess.CostingCodes.DTO;

public record PurchaseOrderForCostingCodeValidation
{
    public required int PurchaseOrderId { get; init; }
    public required int? PurchaseOrderCostingCodeId { get; init; }
    public required int JobId { get; init; }
    public required int? JobCostingCodeId { get; init; }
    public required int CompanyId { get; init; }
    public required int ClientId { get; init; }
    public required int? TaskId { get; init; }
    public required int? TaskCostingCodeId { get; init; }
}
