using System.Collections.Generic;

using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CompanyBasicFinanceSettings;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CompanyBasicFinanceSettings
{
    /// <summary>
    /// Partial update request for <see cref="CompanyBasicFinanceSettingsDTO"/>
    /// </summary>
    [OpenApiExport]
    [Route("/finance/company/basic/settings", "PATCH",
        Summary = "Update company basic settings")]
    public class CompanyBasicFinanceSettingsPatchRequest : IReturn<CompanyBasicFinanceSettingsDTO>
    {
        /// <summary>
        /// Patch object containing changes of the <see cref="CompanyBasicFinanceSettingsDTO"/> object update
        /// The PropertyName of the given object must be present in the request body.
        /// </summary>
        [ApiMember(Name = "Patch", Description = "Patch object containing changes of company basic finance " +
                                                 "settings", ParameterType = "body", DataType = "object", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }
}
