/*
 * Describes the master job of a retainer project, giving its project, job id, price list and
 * debtor. Each id carries ForeignKeyInformation pointing at the Id of CustomerProject, Job,
 * PriceList or FinancialPartner, and a Description used for documentation. All four are
 * non-nullable ints, so an unset value reads as 0 rather than null.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Job;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using ServiceStack.DataAnnotations;

public class MasterJobOfRetainerProjectVisualization
{
    /// <summary>
    /// Project ID
    /// </summary>
    [ForeignKeyInformation(typeof(CustomerProject), nameof(CustomerProject.Id))]
    [Description("The project ID")]
    public int ProjectId { get; set; }
    /// <summary>
    /// Master job ID
    /// </summary>
    [ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
    [Description("Represents the master job, if it is a retainer project.")]
    public int MasterJobId { get; set; }
    /// <summary>
    /// Master job price list ID
    /// </summary>
    [ForeignKeyInformation(typeof(Settings.PriceLists.PriceList), nameof(Settings.PriceLists.PriceList.Id))]
    [Description("Represents the master job's price list, if it is a retainer project.")]
    public int MasterJobPriceListId { get; set; }

    /// <summary>
    /// Master job debtor ID
    /// </summary>
    [ForeignKeyInformation(typeof(FinancialPartner), nameof(FinancialPartner.Id))]
    [Description("Represents the master job's debtor, if it is a retainer project.")]
    public int MasterJobDebtorId { get; set; }
}
