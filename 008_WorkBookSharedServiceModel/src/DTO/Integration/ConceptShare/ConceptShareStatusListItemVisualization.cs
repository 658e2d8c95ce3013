/*
 * Describes one status entry with code, colour and name; ReferenceType is a string here, while
 * other review classes hold it as an int.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare
{
    public class ConceptShareStatusListItemVisualization
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Color { get; set; }
        public string Name { get; set; }
        public string ReferenceType { get; set; }
        public bool SystemStatus { get; set; }
    }
}
