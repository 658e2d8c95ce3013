/*
 * Defines the GET, PATCH and DELETE requests for sales tax jurisdictions. All three share one
 * path, so ServiceStack picks the request class by the HTTP verb.
 */
namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax
{
    using System.Collections.Generic;

    using ServiceStack;

    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;

    [Route("/finance/salestax/jurisdiction", "GET", Summary = "Gets sales tax jurisdictions")]
    public class SalesTaxCodeJurisdictionRequest : IReturn<List<SalesTaxCodeJurisdiction>>
    {
        /// <summary>
        /// Nullable, so omitting it yields null rather than 0.
        /// </summary>
        [ApiMember(Name = "SalesTaxMethodId", IsRequired = false, ParameterType = "Path", DataType = "integer", Format = "int32", Description = "Get a single salestax jurisdiction with a specific SalesTaxMethodId.")]
        public int? SalesTaxMethodId { get; set; }
    }

    [Route("/finance/salestax/jurisdiction", "PATCH", Summary = "Patches the given sales tax jurisdiction with the given patch data.")]
    public class SalesTaxCodeJurisdictionPatchRequest : IReturn<SalesTaxCodeJurisdiction>
    {
        /// <summary>
        /// Changes arrive as string-to-string pairs rather than as typed fields.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }

    [Route("/finance/salestax/jurisdiction", "DELETE", Summary = "Deletes a sales tax jurisdiction.")]
    public class SalesTaxCodeJurisdictionDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// The delete returns only a bool, not the removed jurisdiction.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of the sales tax jurisdiction that should be deleted.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}
