using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;


namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Gets a company by id
    /// </summary>
    [OpenApiExport]
    [Api("Get a single company by its id")]
    [Route("/core/company/{Id}", "GET")]
    public class CompanyRequest : IReturn<Company>
    {
        /// <summary>
        /// The id of the company
        /// </summary>
        public int Id { get; set; }
    }
}
