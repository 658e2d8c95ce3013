/*
 * GET request returning a List of Asset for the company given by CompanyId; CompanyId is a
 * non-nullable int, so an omitted value binds as 0.
 */
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Assets;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Assets
{

    [Route("/finance/assets", "GET", Summary = "Get a list of all assets")]
    public class AssetsRequest : IReturn<List<Asset>>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the assets company", IsRequired = true, Name = "CompanyId",
            ParameterType = "query")]
        public int CompanyId { get; set; }
    }

}
