/*
 * Describes the SAF-T export of a company limited to chosen bank accounts, answered with an
 * HttpResult that carries the file.
 */
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    /// <summary>
    /// The same path is registered twice. GET returns the export, while HEAD only checks that the
    /// request is valid, without transferring the file.
    /// </summary>
    [Route("/finance/saft/export/company/{CompanyId}/Account/{AccountIds}", CoreConstants.HttpMethods.Get, Summary = "Exports company data in SAF-T format")]
    [Route("/finance/saft/export/company/{CompanyId}/Account/{AccountIds}", CoreConstants.HttpMethods.Head, Summary = "Checks if the request is valid without transferring the export file")]
    public class SaftCompanyExportRequest : IReturn<HttpResult>
    {
        [ApiMember(Name = "CompanyId", ParameterType = CoreConstants.AnnotationParameterTypes.Path, DataType = CoreConstants.AnnotationDataTypes.Integer, Format = CoreConstants.AnnotationDataTypeFormat.Int32, IsRequired = true, Description = "Id of the company to be exported")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Required and taken from the path, so the route only matches when an account segment is
        /// present.
        /// </summary>
        [ApiMember(Name = "AccountIds", ParameterType = CoreConstants.AnnotationParameterTypes.Path, DataType = CoreConstants.AnnotationDataTypes.Array, IsRequired = true, Description = "A list of bank account ids to be included in the export file")]
        public List<int> AccountIds { get; set; }
    }
}
