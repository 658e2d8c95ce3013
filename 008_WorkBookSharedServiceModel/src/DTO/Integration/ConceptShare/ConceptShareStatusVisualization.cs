/*
 * Reports the LoggedIn flag alongside the company and the URL entry, by id and by text.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare
{
    public class ConceptShareStatusVisualization
    {
        public bool LoggedIn { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public int ConceptShareURLId { get; set; }
        public string URL { get; set; }
    }
}
