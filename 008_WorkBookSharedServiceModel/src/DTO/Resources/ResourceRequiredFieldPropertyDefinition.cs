/*
 * Defines a property by an identity Id, a Name and a SourceName, stored in the
 * ResourceRequiredFieldPropertyDefinition table.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Resources;

[Alias("ResourceRequiredFieldPropertyDefinition")]
public class ResourceRequiredFieldPropertyDefinition
{
    [PrimaryKey]
    [AutoIncrement]
    public int Id { get; set; }

    public string Name { get; set; }

    public string SourceName { get; set; }
}
