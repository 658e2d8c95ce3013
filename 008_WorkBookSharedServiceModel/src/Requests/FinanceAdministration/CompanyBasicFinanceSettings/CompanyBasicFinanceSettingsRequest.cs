using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CompanyBasicFinanceSettings;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CompanyBasicFinanceSettings
{
    /// <summary>
    /// Request object for Company basic finance settings
    /// </summary>
    [Route("/finance/company/basic/settings/{CompanyId}", "GET",
    Summary = "Get company basic settings")]
    public class CompanyBasicFinanceSettingsRequest : IReturn<CompanyBasicFinanceSettingsDTO>
    {
        /// <summary>
        /// The id of the company
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "The id of the company", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int CompanyId { get; set; }
    }
}
