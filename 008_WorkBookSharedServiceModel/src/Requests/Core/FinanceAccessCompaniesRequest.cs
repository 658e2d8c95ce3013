using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Returns all sites that the current user have finance access to
    /// </summary>
    [Route("/core/companies/finance", "GET", Summary = "Returns all companies that the current user have finance access to")]
    public class FinanceAccessCompaniesRequest : IReturn<IEnumerable<Company>> { }


    /// <summary>
    /// Returns a site that the current user have finance access to
    /// </summary>
    [Route("/core/company/{Id}/finance", "GET", Summary = "Returns a company if the current user have finance access to it")]
    public class FinanceAccessCompanyRequest : IReturn<Company>
    {
        /// <inheritdoc cref="Company.Id" />
        [ApiMember(DataType = "integer", Format = "int32", ParameterType = "body", IsRequired = true, Description = "The company id")]
        public int Id { get; set; }
    }
}
