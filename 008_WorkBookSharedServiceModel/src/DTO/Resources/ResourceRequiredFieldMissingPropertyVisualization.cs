/*
 * Names a missing property by the same Id and Name pair that
 * ResourceRequiredFieldPropertyDefinition stores.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Resources;

public class ResourceRequiredFieldMissingPropertyVisualization
{
    public int Id { get; set; }

    public string Name { get; set; }
}
