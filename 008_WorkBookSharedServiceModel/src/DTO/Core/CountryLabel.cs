/*
 * Table model for CountryLabelComposition rows. Each row holds an optional country id and label
 * composition text under an auto-incremented key.
 */
using WorkBook.Shared.ServiceModel.Attributes;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core;

[Alias("CountryLabelComposition")]
public class CountryLabel
{
    [AutoIncrement]
    [PrimaryKey]
    public int Id { get; set; }

    public int? CountryId { get; set; }

    public string? LabelComposition { get; set; }
}
