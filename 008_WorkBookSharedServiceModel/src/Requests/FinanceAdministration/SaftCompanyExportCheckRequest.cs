/*
 * Describes the GET that checks whether a company can be exported as SAF-T without producing the
 * file.
 */
using ServiceStack;
using System.Net;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    /// <summary>
    /// No body is returned. 204 No Content means the company is exportable; 400 Bad Request means
    /// it is not.
    /// </summary>
    [ApiResponse(HttpStatusCode.NoContent, "Company can be exported")]
    [ApiResponse(HttpStatusCode.BadRequest, "The company is not exportable")]
    [Route("/finance/saft/export/company/{CompanyId}/check", Verbs = CoreConstants.HttpMethods.Get, Summary = "Checks if the company can be subject of SAF-T export")]
    public class SaftCompanyExportCheckRequest : IReturnVoid
    {
        [ApiMember(Name = "CompanyId", ParameterType = CoreConstants.AnnotationParameterTypes.Path, DataType = CoreConstants.AnnotationDataTypes.Integer, Format = CoreConstants.AnnotationDataTypeFormat.Int32, IsRequired = true, Description = "Id of the company to be checked")]
        public int CompanyId { get; set; }
    }
}
