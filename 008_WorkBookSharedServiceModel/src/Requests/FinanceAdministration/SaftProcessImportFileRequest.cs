/*
 * Describes the POST that reads a SAF-T import file sent as a string and returns the company data
 * stored in it.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Saft;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Route("/finance/saft/import/file/", CoreConstants.HttpMethods.Post, Summary = "Processes SAF-T import file and returns company data stored within it.")]
    public class SaftProcessImportFileRequest : IReturn<SaftCompanyData>
    {
        /// <summary>
        /// The returned SaftCompanyData is the input that SaftImportCompanyRequest expects.
        /// </summary>
        [ApiMember(Name = "ImportFile", ParameterType = "body", DataType = Shared.Constants.AnnotationDataTypes.String, IsRequired = true, Description = "SAF-T import file")]
        public string ImportFile{ get; set; }
    }
}
