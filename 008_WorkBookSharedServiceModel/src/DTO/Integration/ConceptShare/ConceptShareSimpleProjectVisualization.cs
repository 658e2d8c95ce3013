/*
 * Minimal project reference holding only an id and a name.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare
{
    public class ConceptShareSimpleProjectVisualization
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
