/*
 * Request DTO that reads the suggested values for the employee creation dialog of one company,
 * returned as a DefaultEmployeeSettingsOverridesDTO.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.DefaultEmployeeSettings;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.EmployeeDefaultSettings;

/// <summary>
/// The route has no placeholder, so CompanyId travels as a query value, for example ?CompanyId=12.
/// </summary>
[ApiAttribute(Description = "Gets suggested values for employee creation dialog")]
[Route("/settings/employee/default/settings/suggestedvalues", HttpMethods.Get)]
public class EmployeeDefaultSettingsSuggestedValuesRequest : IReturn<DefaultEmployeeSettingsOverridesDTO>
{
    [ApiMember(ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true, Name = nameof(CompanyId), Description = "Company for which to get default user settings.")]
    public int CompanyId { get; set; }
}
