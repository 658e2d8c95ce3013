/*
 * Declares the PUT request that adds company access for one costing code, answering with a
 * CostingCodeCompanyAccess record. Both ids are non-nullable ints marked required, so an omitted
 * id binds as 0 instead of null.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes
{
    /// <summary>
    /// Uses the same companyaccess path as the GET and DELETE requests, and the verb selects which
    /// of the three applies.
    /// </summary>
    [OpenApiExport]
    [Route("/settings/costingcodes/companyaccess", "PUT", Summary = "Insert Costing code Company access")]
    public class CostingCodeCompanyAccessInsertRequest : IReturn<CostingCodeCompanyAccess>, IPut
    {
        /// <summary>
        ///  Costing code Id
        /// </summary>
        [ApiMember(
            Name = "CostingCodeId",
            Description = "Costing code Id",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            ParameterType = "query"
        )]
        public int CostingCodeId { get; set; }

        /// <summary>
        ///  Company Id
        /// </summary>
        [ApiMember(
            Name = "CompanyId",
            Description = "Company Id",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            ParameterType = "query"
        )]
        public int CompanyId { get; set; }
    }
}
