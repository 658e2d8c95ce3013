/*
 * Serves as an OrmLite row of ConsolidationOperatingComp, pairing a consolidation company with an
 * operating company. It also serves as a ServiceStack request: the Route attribute binds PUT
 * requests on its path to this type, and each ApiMember says its value is read from the body.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
// using WorkBook.Shared.ApiRoutes.Models.FinanceAdministration.Account; (namespace held by no part)
// using WorkBook.Shared.OpenApi.Attributes; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    [OpenApiExport]
    [Alias("ConsolidationOperatingComp")]
	[Route("/finance/consolidation/operatingcompany", Verbs = "PUT", Summary = "Add a new consolidation operating company")]
	public class ConsolidationOperatingCompany
    {
        /// <summary>
        /// Id isn't required in the request, because AutoIncrement lets the database assign it on
        /// insert.
        /// </summary>
        [AutoIncrement, Alias("RecordId"), PrimaryKey]
        [ApiMember(Description = "Record Id", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "body")]
        public  int Id { get; set; }
        [Alias("CompId")]
        [ApiMember(Description = "CompanyId of consolidation company", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "body")]
        public int CompanyId { get; set; }
        [Alias("OperatingCompId")]
        [ApiMember(Description = "CompanyId of operating company", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "body")]
		public int OperatingCompanyId { get; set; }
    }
}
