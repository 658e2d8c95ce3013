/*
 * Posting setup for a job: one posting specification, a posting method and an adjustment handling
 * choice per cost kind, and flags for capitalising sales invoices, billing and retainer delivery.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    public interface IJobPostingConfiguration
    {
        int Id { get; set; }
        int PostSpecId { get; set; }
        int PostMethodExt { get; set; }
        int PostMethodMat { get; set; }
        int PostMethodTime { get; set; }
        int AdjustmentHandlingExtExp { get; set; }
        int AdjustmentHandlingExtExpCost { get; set; }
        int AdjustmentHandlingExtraDiscount { get; set; }
        int AdjustmentHandlingMat { get; set; }
        int AdjustmentHandlingTime { get; set; }
        bool CapitalizeSalesInvoice { get; set; }
        /// <summary>
        /// The only nullable member, so a configuration may have no dimension reference.
        /// </summary>
        int? FinancePostingConfigurationDimensionId { get; set; }
        bool Billable { get; set; }
        int CompanyId { get; set; }
        bool ProjectRetainerDeliveryJob { get; set; }
    }
}
