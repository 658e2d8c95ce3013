/*
 * Describes the POST that creates a new company from SAF-T company data and answers with a
 * SaftImportCompanyResult.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Saft;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Route("/finance/saft/import/company/", CoreConstants.HttpMethods.Post, Summary = "Creates a new company from SAF-T company data")]
    public class SaftImportCompanyRequest : IReturn<SaftImportCompanyResult>
    {
        /// <summary>
        /// Takes the SaftCompanyData type that SaftProcessImportFileRequest returns.
        /// </summary>
        [ApiMember(Name = "CompanyData", ParameterType = "body", DataType = Shared.Constants.AnnotationDataTypes.String, IsRequired = true, Description = "Company data")]
        public SaftCompanyData CompanyData { get; set; }
    }
}
