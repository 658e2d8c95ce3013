/*
 * Links a job, whose Id maps to JobID, to its project and to a currency that may be null.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Resources.Visualization;

public class JobProjectCurrencyVisualization
{
    [Alias("JobID")]
    public int Id { get; set; }

    [Alias("ProjektID")]
    public int ProjectId { get; set; }

    [Alias("ClientPOValueCurrencyId")]
    public int? CurrencyId { get; set; }
}
